/*
 * Starts the app as a single instance: if another process with the same executable name is
 * running, it brings the window titled "面试准备" to the front and returns. Otherwise it needs a
 * query-string argument, which it parses into a dictionary. It stores the user and enterprise IDs
 * in PublicFunction, reads the system config, and opens MainForm with a user model built from the
 * same dictionary.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Diagnostics;
using System.IO;
using TelreRioTerminalDAL;
using TYControl;
using RecordSystem.Model;

namespace RecordSystemPrepare.Main
{
    static class Program
    {
        #region COPMsgInfoCtr

        [DllImport("user32.dll", EntryPoint = "SetForegroundWindow")]
        private static extern bool SetForegroundWindow(IntPtr hwnd);

        [DllImport("user32.dll", EntryPoint = "FindWindow")]
        private static extern IntPtr FindWindow(string lpClassName, string lpWindowName);


        #endregion

        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            string procName = Process.GetCurrentProcess().MainModule.ModuleName;
            string procDomainName = System.IO.Path.GetFileNameWithoutExtension(procName);
            // The list includes this process, so a count above one means another instance already
            // exists.
            Process[] procList = Process.GetProcessesByName(procDomainName);
            if (procList.Length > 1)
            {
                // The title must match the main window's caption exactly, or no window is found.
                IntPtr hwnd = FindWindow(null, "面试准备");
                bool issucc = SetForegroundWindow(hwnd);
            }
            else
            {
                if (args.Length == 0)
                {
                    // With no argument no form is opened; the tooltip shows and Main returns.
                    ToolTipBox.ShowToolTipBox(MsgType.Error, "请先登录", 1000);
                }
                else
                {
                    WELRIVIO.CombineCommon.ApplicationHelp.AppDic = new Dictionary<WELRIVIO.CombineCommon.Ctrl.AppModule, string>
                {
                    {WELRIVIO.CombineCommon.Ctrl.AppModule.YiJianAssistant,"一见助手"},
                    {WELRIVIO.CombineCommon.Ctrl.AppModule.MeetingPerpetration,"面试准备"},
                    {WELRIVIO.CombineCommon.Ctrl.AppModule.MeetingRecord,"面试记录"},
                    {WELRIVIO.CombineCommon.Ctrl.AppModule.InterviewClerk,"面试整理"},
                };

                    // Only the first argument is parsed; any further arguments are ignored.
                    Dictionary<string, string> htmlRequest = WELRIVIO.CombineCommon.ApplicationHelp.QueryStringToDic(args[0]);

                    if (htmlRequest.ContainsKey("userid"))
                        PublicFunction.LoginUserID = htmlRequest["userid"];

                    if (htmlRequest.ContainsKey("EnterPriseId"))
                        PublicFunction.EnterpriseID = htmlRequest["EnterPriseId"];

                    // This must follow the LoginUserID assignment, because ReadSysConfig passes
                    // LoginUserID to DataAcess.Init.
                    PublicFunction.ReadSysConfig();

                    // Both rendering settings must be applied before any form is created, which is
                    // why they come right before Application.Run.
                    Application.EnableVisualStyles();
                    Application.SetCompatibleTextRenderingDefault(false);
                    Application.Run(new MainForm(GetLoginUserInfo(htmlRequest)));
                }
            }
            
        }
        /// <summary>
        /// 获取登录用户信息
        /// </summary>
        private static usr_infotab GetLoginUserInfo(Dictionary<string, string> dic)
        {
             
            try
            {
                  
                // Each key that is absent leaves its field at the model's default; any exception
                // while filling the model makes the method return null instead.
                usr_infotab model = new usr_infotab();
                if (dic.ContainsKey("userid"))
                {
                    model.USERID = dic["userid"];
                }

                if (dic.ContainsKey("username"))
                {
                    model.USERNAME = dic["username"];
                }

                if (dic.ContainsKey("usercname"))
                {
                    model.USERCNAME = dic["usercname"];
                }

              

                 
                if (dic.ContainsKey("telphone"))
                {
                    model.TELPHONE = dic["telphone"];
                }

                if (dic.ContainsKey("EnterpriseName"))
                {
                    model.EnterpriseName = dic["EnterpriseName"];
                }

                if (dic.ContainsKey("EnterPriseId"))
                {
                    model.ENTERPRISEID = dic["EnterPriseId"];
                }

                return model;
            }
            catch (Exception)
            {
                return null;
            }
        }
    }
}
