/*
 * Starts the desktop client: it refuses to run a second copy, reads the user, enterprise, record
 * id and source module from the first command-line argument, then loads logging flags and server
 * settings from app config and an INI file. The record-service address and the FTP endpoints are
 * written into the shared ApplicationObject before the main form is built, so that form can read
 * them. The form opens only if DataExchangeWithUrl.TestConnection succeeds; otherwise an error box
 * is shown and the process ends.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using AfterMeetingSystem.BLL;
using AfterMeetingSystem.Common;
using WELRIVIO.CombineCommon;
using WELRIVIO.CombineCommon.Ctrl;

namespace AfterMeetingSystem.Main
{
    static class Program
    {
        const int WM_SYSCOMMAND = 0x0112;
        const int SC_MAXIMIZE = 0xF030;
        private static Action cs;
        [DllImport("user32.dll")]
        static extern bool SetForegroundWindow(IntPtr hWnd); [DllImport("user32.dll")]
        static extern IntPtr FindWindow(string lpClassName, string lpWindowName);
        [STAThread]
        static void Main(string[] args)
        {
            //防止程序的二次打开
            string strModule = Process.GetCurrentProcess().MainModule.ModuleName;
            string strProcess = Path.GetFileNameWithoutExtension(strModule);
            Process[] MyProcesss = Process.GetProcessesByName(strProcess);
            // The running process is counted too, so more than one match means another copy is
            // already open; that copy's window is found by its title, maximized and brought to the
            // front, and this copy exits.
            if (MyProcesss.Length > 1)
            {
                IntPtr hw = FindWindow(null, "面试整理");
                //把窗口设置为活动窗口           
                PublicFunction.SendMessage(hw.ToInt32(), WM_SYSCOMMAND, SC_MAXIMIZE, 0);
                SetForegroundWindow(hw);
                return;
            }

            string EnClosureUUID = "";
            AppModule fromAppModule = AppModule.None;
            // args[0] is turned into key/value pairs by ApplicationHelp.QueryStringToDic; keys
            // that are absent leave the matching value unchanged.
            if (args.Length > 0)
            {
                Dictionary<string, string> dicArgs = ApplicationHelp.QueryStringToDic(args[0]);
                if (dicArgs.ContainsKey("userid"))
                    ApplicationObject.UserId = dicArgs["userid"];
                if (dicArgs.ContainsKey("EnterPriseId"))
                    ApplicationObject.EnterPriseId = dicArgs["EnterPriseId"];
                if (dicArgs.ContainsKey("EngagerUUID"))
                    EnClosureUUID = dicArgs["EngagerUUID"];
                else
                    EnClosureUUID = "";
                try
                {
                    // srcform is parsed as a 16-bit integer and cast to AppModule; "2" gives
                    // (AppModule)2, while a non-numeric value throws, is caught, and leaves
                    // AppModule.None.
                    if (dicArgs.ContainsKey("srcform"))
                        fromAppModule = (AppModule)Convert.ToInt16(dicArgs["srcform"]);
                }
                catch (Exception e)
                {
                }
            }
            else
            {
                // Without arguments, fixed user and enterprise ids are used.
                ApplicationObject.UserId = "05cba60799b142bea3d8e39c29586faf";
                ApplicationObject.EnterPriseId = "0616e33ca0b94f7ab8165229b6b92056";
            }
            //配置log4net
            log4net.Config.XmlConfigurator.Configure();
            // Logging is switched on only when IsWriteLog is exactly "1"; any other value turns it
            // off.
            if (ConfigurationManager.AppSettings["IsWriteLog"].ToString() == "1")
            {
                Log4netHelper.IsWriteLog = true;
            }
            else
            {
                Log4netHelper.IsWriteLog = false;
            }
            //kero配置
            if (ConfigurationManager.AppSettings["KeroXml"] != null)
            {
                ApplicationObject.KeroXml = ConfigurationManager.AppSettings["KeroXml"].ToString();
            }
            Log4netHelper.LogInfo(typeof(Program), "启动会后");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Must run before the form is created, because it also sets
            // ApplicationObject.CenterFtp.
            ApplicationObject.RemoteUrl = GetRecordServerAdress();

            //获取ftp映射
            GetFtpMaping();
            GetFtpObject();
            // Same section and key as the FTP host, so ServerIP and CenterFtp.FtpHost hold the
            // same IP.
            ApplicationObject.ServerIP = new IniFile("D:\\NetMcSet\\mainset.ini").IniReadValue("RecordService", "IP", "");
 

            
            //判断网络是否连接成功
            Log4netHelper.LogInfo(typeof(Program), "进入main");
            Stopwatch sw1 = new Stopwatch();
            sw1.Start();
            var result = DataExchangeWithUrl.TestConnection();
            sw1.Stop();
            // When the test fails, the form is never created and Main returns after the message
            // box.
            if (!result)
            {
                MessageBoxEx.Show("无法连接服务器,请检查网络配置是否正常！", MessageBoxEx.MessageBoxIcon.Error); 
            }
            else
            {
                try
                {
                    frmMain main = new frmMain(EnClosureUUID, fromAppModule);
                    Application.Run(main);

                }
                catch (Exception ex)
                {
                    Log4netHelper.LogError(ex);
                }
            }
        }

        /// <summary>
        /// 获取ftp映射
        /// </summary>
        private static void GetFtpMaping()
        {
            if (ConfigurationManager.AppSettings["Maping"] != null)
            {
                string maping = ConfigurationManager.AppSettings["Maping"].ToString();
                // Entries are split on ';' and each one on '|'; "a|b;c|d" maps a to b and c to d.
                // An entry such as "a" or "a|b|c" does not give exactly two parts and is skipped,
                // and a repeated key keeps its first value.
                string[] entries = maping.Split(';');
                if (entries.Length > 0)
                {
                    foreach (string item in entries)
                    {
                        string[] parts = item.Split('|');
                        if (parts.Length == 2 && !ApplicationObject.FtpDirMaps.ContainsKey(parts[0]))
                        {
                            ApplicationObject.FtpDirMaps.Add(parts[0], parts[1]);
                        }
                    }
                }
            }
        }

        private static string GetRecordServerAdress()
        {
            try
            {
                IniFile iniFile = new IniFile("D:\\NetMcSet\\mainset.ini");
                string ip = iniFile.IniReadValue("RecordService", "IP", "");
                string port = iniFile.IniReadValue("RecordService", "Port", "");
                ApplicationObject.CenterFtp = new FtpObject(){FtpHost = ip};
                return $@"http://{ip}:{port}/rest/1.0/hyb/";
            }
            catch (Exception ex)
            {
                Log4netHelper.LogError(ex);
                return "";
            }
        }

        private static void GetFtpObject()
        {
            // Reads the record-service IP again and sets both CenterFtp and StoreFtp, with the
            // store host taken from CommonUse.GetStoreIP.
            Action cs = () =>
                {
                    try
                    {
                        IniFile iniFile = new IniFile("D:\\NetMcSet\\mainset.ini");
                        string ip = iniFile.IniReadValue("RecordService", "IP", "");
                        ApplicationObject.CenterFtp = new FtpObject(){FtpHost = ip};
                        ApplicationObject.StoreFtp = new FtpObject(){FtpHost = CommonUse.GetStoreIP()};
                    }
                    catch (Exception ex)
                    {
                    }
                };
            // The delegate runs on a thread-pool thread and Main does not wait for it, so StoreFtp
            // may still be unset when the form starts; errors inside it are discarded.
            cs.BeginInvoke(null, null);
        }
    }
}
