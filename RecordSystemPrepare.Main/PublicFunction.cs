/*
 * Holds the application's shared static settings and small helpers. ReadSysConfig loads the server
 * address, FTP and HTTP settings from a fixed ini file into the static fields and sets up the
 * shared data access object with the server address and the current LoginUserID. GetFtpMapPath
 * turns a local directory into an FTP path using FtpDirMaps, which starts empty. The remaining
 * helpers format times and show a modal message box.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using WELRIVIO.Common;
using WELRIVIO.CombineCommon;
using WELRIVIO.TransferLib;
using TelreRioLog;
using TelreRioTerminalDAL;
using XTXK.TY.PowerControl;
using RecordSystemPrepare.CommonControl;

namespace RecordSystemPrepare.Main
{
    public class PublicFunction
    {
       
        #region 成员常量

        /// <summary>
        /// Absolute path that ReadSysConfig opens. Each read in that method passes its own default
        /// value as the third argument.
        /// </summary>
        public const string MAINSETINI = @"D:\NetMcSet\mainset.ini";
        #endregion

        #region 函数组

        #region 锁定活动窗口
        /// <summary>
        /// Win32 call. Passing a window handle stops that window from redrawing, and passing
        /// IntPtr.Zero unlocks it. The BOOL result is discarded because the method is declared
        /// void.
        /// </summary>
        [DllImport("user32.dll")]
        public extern static void LockWindowUpdate(IntPtr hnd);

        #endregion

        

        #region 获取FTP映射路径
        /// <summary>
        /// 获取FTP映射路径
        /// </summary>
        /// <param name="desDir">待匹配的文件路径</param>
        /// <returns>如果匹配到了则用匹配到的路径替换文件路径，否则，直接使用原路径</returns>
        public static string GetFtpMapPath(string desDir)
        {
            // If no key matches, the path is returned unchanged, including its backslashes.
            string finalDir = desDir;
            // The first key that is a prefix wins, and the loop stops at it. For example, the key
            // "D:\Rec" with the value "/rec" turns "D:\Rec\a.wav" into "/rec/a.wav".
            foreach (KeyValuePair<string, string> kv in FtpDirMaps)
            {
                if (desDir.StartsWith(kv.Key))
                {
                    // Replace swaps every occurrence of the key in the path, not only the leading
                    // one.
                    finalDir = desDir.Replace(kv.Key, kv.Value);
                    // Only a mapped path is converted to forward slashes, including any
                    // backslashes that came from the mapped value.
                    finalDir = finalDir.Replace("\\", "/");
                    break;
                }
            }
            return finalDir;
        }
        #endregion
        #region 获取系统时间

        /// <summary>
        /// 获取系统时间字符串，格式：年-月-日 时:分:秒
        /// </summary>
        /// <returns>系统时间字符串</returns>
        public static string GetFormatDateTimeString()
        {
            // HH gives 24-hour time, so 3 PM is written as 15.
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");

        }
        /// <summary>
        /// 获取邀约时间
        /// </summary>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static string GetOrderDateTime(DateTime dt)
        {
            // Precise to the minute; seconds are dropped.
            return dt.ToString("yyyy-MM-dd HH:mm");
        }
        #endregion
        #region 弹出信息框

        /// <summary>
        /// 弹出信息框
        /// </summary>
        /// <param name="title">标题</param>
        /// <param name="msgText">显式的文本</param>
        /// <returns>确定或取消</returns>
        public static DialogResult ShowMessageBox(string title, string msgText)
        {
            MessageBoxEx msgBox = new MessageBoxEx();
            msgBox.Title = title;
            msgBox.MsgText = msgText;
            // ShowDialog blocks until the box closes, so DialogResult is read only after the user
            // has answered.
            msgBox.ShowDialog();
            return msgBox.DialogResult;
        }
        #endregion
        #region 读取系统配置信息
        /// <summary>
        /// 读取系统配置信息
        /// </summary>
        public static void ReadSysConfig()
        {
            IniFile iniFile = new IniFile(MAINSETINI);
            // This is read first because it is passed to DataAcess.Init and is also the default
            // for FtpHost.
            ServerIP = iniFile.ReadString("RecordService", "IP", "127.0.0.1");
            // LoginUserID is passed as it is at the time of the call, so calling this before login
            // passes an empty string.
            DataAcess.Init(ServerIP, LoginUserID);
            FtpHost = iniFile.ReadString("Ftp", "Host", ServerIP);
            FtpUserName = iniFile.ReadString("Ftp", "UserName", "msg");
            FtpUserPwd = iniFile.ReadString("Ftp", "Password", "<FTP_PASSWORD>");
            FtpPort = iniFile.ReadInteger("Ftp", "Port", 21);
            HttpPort = iniFile.ReadInteger("Http", "Port", 82);
            bool bWriteLog = iniFile.ReadBoolean("WriteLog", "WriteLog", false);
            // Logging is set up only when the flag is true; otherwise this method leaves
            // LogManager uninitialised.
            if (bWriteLog)
                LogManager.Init(TelreRioLogLevel.ALL);
        }

        #endregion
        #endregion
        #region 成员字段
        /// <summary>
        /// 上传模板中的工作簿为用户列表
        /// </summary>
        public static string _51JobWorkBookName = "UserList";
        /// <summary>
        /// 上传模板中的工作簿为下载简历列表
        /// </summary>
        public static string ZhiLianWorkBookName = "下载简历列表";
        /// <summary>
        /// 上传模板中的工作簿为下载用户列表
        /// </summary>
        public static string SysWorkBookName = "应聘者列表";
        #region FTP相关的成员

        /// <summary>
        /// 公共的FTP用户名
        /// </summary>
        public static string FtpUserName = "msg";
        /// <summary>
        /// FTP的主机地址
        /// </summary>
        public static string FtpHost = "127.0.0.1";
        /// <summary>
        /// 公用的FTP密码
        /// </summary>
        public static string FtpUserPwd = "<FTP_PASSWORD>";
        /// <summary>
        /// 公用的FTP端口
        /// </summary>
        public static int FtpPort = 21;
        /// <summary>
        /// 服务器IP
        /// </summary>
        public static string ServerIP = string.Empty;
        /// <summary>
        /// WEB服务的端口号
        /// </summary>
        public static int HttpPort = 82;
        /// <summary>
        /// FTP服务器中虚拟目录和实际目录的换算表
        /// </summary>
        public static Dictionary<string, string> FtpDirMaps = new Dictionary<string, string>();
        #endregion
        /// <summary>
        /// 数据库连接类
        /// </summary>
        public static DataAcess DataAcess = new DataAcess();
        /// <summary>
        /// 职位类别列表
        /// </summary>
        public static List<StationType> JobList = null;
        /// <summary>
        /// 用户ID
        /// </summary>
        public static string LoginUserID = string.Empty;
        /// <summary>
        /// 单位ID
        /// </summary>
        public static string EnterpriseID = string.Empty;
        #endregion
    }
}
