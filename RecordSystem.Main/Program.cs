/*
 * Starts the interview record window only when launched with a query-string argument. With no
 * argument it shows a login prompt and exits. If another process of the same executable name is
 * running, it maximizes and focuses that window and exits. Otherwise it loads the record server
 * settings and the FTP directory map, copies userid and EnterPriseId into VarPublic, builds the
 * login user from the same argument and runs frmMain.
 */
namespace RecordSystem.Main
{
    using RecordSystem.Common;
    using RecordSystem.Model;
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Diagnostics;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    using WELRIVIO.CombineCommon;

    internal static class Program
    {
        [DllImport("User32.dll")]
        public static extern int SendMessage(int hWnd, int Msg, int wParam, int lParam);
        /// <summary>
        /// Sent with WM_SYSCOMMAND, this tells the found window to maximize.
        /// </summary>
        private const int SC_MAXIMIZE = 0xf030;
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hwnd);
        [DllImport("user32.dll")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        private const int WM_SYSCOMMAND = 0x112;

        [STAThread]
        private static void Main(string[] args)
        {
            if (args.Length <= 0)
            {
                PublicFunction.ShowMessageBox(MsgType.Error, "请先登录!");
            }
            else
            {
                string mainModule = Process.GetCurrentProcess().MainModule.ModuleName;
                string app = Path.GetFileNameWithoutExtension(mainModule);
                // The result includes this process, so a count above one means another copy is
                // already running. The name is the module file name without its extension, so
                // X.exe is matched as X.
                Process[] processesByName = Process.GetProcessesByName(app);
                if (processesByName.Length > 1)
                {
                    // The title searched for is the Text that frmMain sets on itself.
                    IntPtr hwnd = FindWindow(null, "面试记录");
                    SendMessage(hwnd.ToInt32(), WM_SYSCOMMAND, SC_MAXIMIZE, 0);
                    SetForegroundWindow(hwnd);
                }
                else
                {
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    // Must come before frmMain loads, because its device settings take
                    // VarPublic.RecordServerIP as the default server.
                    PublicFunction.ReadSysConfig();
                    // Fills VarPublic.FtpDirMaps before any form can use the FTP path mapping.
                    GetFtpMaping();
                    // Only args[0] is read, and any further arguments are ignored.
                    Dictionary<string,string> dic = ApplicationHelp.QueryStringToDic(args[0]);
                    if (dic.ContainsKey("userid"))
                    {
                        // frmMain reads EnterpriseID, set below, as the key for its cached job
                        // list.
                        VarPublic.RecruiterID = dic["userid"];
                    }
                    if (dic.ContainsKey("EnterPriseId"))
                    {
                        VarPublic.EnterpriseID = dic["EnterPriseId"];
                    }
                    // GetLoginUserInfo returns null if it throws, and frmMain then uses an empty
                    // usr_infotab instead.
                    Application.Run(new frmMain(GetLoginUserInfo(dic)));
                }
            }
        }

        /// <summary>
        /// 初始化用户信息
        /// </summary>
        private static usr_infotab GetLoginUserInfo(Dictionary<string,string> dic)
        {
            // Keys missing from dic leave the matching usr_infotab fields at their defaults.
            try
            {
                usr_infotab user = new usr_infotab();
                if (dic.ContainsKey("userid"))
                {
                    user.USERID =dic["userid"];
                }
                if (dic.ContainsKey("username"))
                {
                    user.USERNAME = dic["username"];
                }
                if (dic.ContainsKey("usercname"))
                {
                    user.USERCNAME = dic["usercname"];
                }
                if (dic.ContainsKey("telphone"))
                {
                    user.TELPHONE = dic["telphone"];
                }
                if (dic.ContainsKey("EnterpriseName"))
                {
                    user.EnterpriseName = dic["EnterpriseName"];
                }
                if (dic.ContainsKey("EnterPriseId"))
                {
                    user.ENTERPRISEID = dic["EnterPriseId"];
                }
                return user;
            }
            catch (Exception ex)
            {
                WriteLog.Except("获取登陆用户信息异常:" + ex.ToString());
                return null;
            }
        }

        /// <summary>
        /// Reads the Maping app setting as semicolon-separated key|value pairs, so "a|b;c|d" adds
        /// a→b and c→d. A piece without exactly one bar, such as "a|b|c" or the empty piece after a
        /// trailing semicolon, is skipped. A key already in the dictionary keeps its first value.
        /// </summary>
        private static void GetFtpMaping()
        {
            if (ConfigurationManager.AppSettings["Maping"] != null)
            {
                string configMaping = ConfigurationManager.AppSettings["Maping"];
                string[] FtpMaps = configMaping.Split(';');
                if (FtpMaps.Length > 0)
                {
                    foreach (string item in FtpMaps)
                    {
                        string[] mapItem = item.Split('|');
                        if (mapItem.Length == 2)
                        {
                            if (!VarPublic.FtpDirMaps.ContainsKey(mapItem[0]))
                            {
                                VarPublic.FtpDirMaps.Add(mapItem[0], mapItem[1]);
                            }
                        }
                    }
                }
            }
        }
    }
}
