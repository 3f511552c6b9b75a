/*
 * Holds shared settings, input validators and small UI and logging helpers for the terminal.
 * Server addresses are read from and written to an INI file on each property access, and the
 * service URLs are built from them once, when the class is first used. Validation is done with
 * anchored regular expressions. Message display goes one of two ways: question messages open a
 * modal two-button dialog, and every other type opens a modal tooltip box for a set time. Base64
 * helpers turn strings into UTF-8 bytes and back, and a path helper rewrites local directories to
 * FTP paths.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Security.Cryptography;
using System.Web;
using System.Text.RegularExpressions;
using System.Runtime.InteropServices;
using System.IO.Compression;

namespace InterviewTerminal.Common
{
    public static class PublicFunctions
    {
        public const string MAINSETINI = @"D:\NetMcSet\mainset.ini";
        public const string LoginIni = @"D:\NetMcSet\LoginInfo.ini";
        public const string SETINI = @"D:\NetMcSet\set.ini";
        public const string PCDVS_INI = @"D:\NetMcSet\PcDvs.ini";

        /// <summary>
        /// Besides ASCII letters, digits and underscore, this admits characters in the range 一-龥.
        /// The + makes an empty string fail.
        /// </summary>
        public static readonly string RegularString="^[a-zA-Z0-9_一-龥]+$";
        /// <summary>
        /// Needs at least 11 digits after an optional plus. For "12345678901", [1-9] takes "1",
        /// [0-9]* takes nothing, and \d{10} takes the remaining ten digits.
        /// </summary>
        public static readonly string IsPhone =@"^\+?[1-9][0-9]*\d{10}$";
        public static readonly string IsEmail=@"^[a-zA-Z0-9]+([._\-]*[a-zA-Z0-9])*@([a-zA-Z0-9]+[-a-zA-Z0-9]*[a-zA-Z0-9]+\.){1,63}[a-zA-Z0-9]+$";
        #region 一些常用变量
        /// <summary>
        /// The member is mutable, so any code can overwrite it at run time.
        /// </summary>
        public static string EnterpriseID = "0616e33ca0b94f7ab8165229b6b92056";
        public static string RecruiterID = string.Empty;
        public static string UserID = "";
        public static readonly string JobhunterDepartID = "3e5534e9d33142b7a650b2489fc03fe5";
        //电话面试节点ID
        public static readonly string PhoneNodeDepart = "23a25160dfed4ee0adf2e896651e10fe";

        //移动端服务地址
        public static string RemoteUrl = "http://"+ServerIP+":"+ServerPort+"/rest/1.0/hyb/";
        //Portal 地址
        public static string PhoneUrl = "http://" + PhoneServiceIP + ":"+PhoneServicePort+"/XTXK.Portal.PortalService.svc/";

        //显示tooltip持续时间
        public static int MsgInterval = 2000;
        #endregion

        #region 设置窗口不可操作
        /// <summary>
        /// A nonzero handle stops drawing in that window, and IntPtr.Zero lifts the lock again.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "LockWindowUpdate")]
        public static extern void LockWindowUpdate(IntPtr hnd);
        #endregion

        /// <summary>
        /// 包含特殊字符
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        public static bool CheckIlleagleChar(string strText)
        {
            // A true result means every character is in the allowed set. Passing null makes
            // Regex.IsMatch throw ArgumentNullException.
            return System.Text.RegularExpressions.Regex.IsMatch(strText, RegularString);
        }

        public static bool CheckIlleagleChar(char charText)
        {
            // Backspace and space are allowed ahead of the pattern test, since the pattern has
            // neither. This lets the overload filter single keystrokes in a text box.
            if (charText == '\b' | charText==' ')
                return true;
            return System.Text.RegularExpressions.Regex.IsMatch(charText.ToString(), RegularString);
        }
        /// <summary>
        /// 验证电话号码
        /// </summary>
        /// <param name="phone"></param>
        /// <returns></returns>
        public static bool CheckIsPhone(string phone)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(phone, IsPhone);
        }
        /// <summary>
        /// 验证帐号
        /// </summary>
        /// <param name="strText"></param>
        /// <returns></returns>
        public static bool CheckAccount(string strText)
        {
            // Works like RegularString but takes only ASCII letters, digits and underscore. An
            // empty string fails.
            return System.Text.RegularExpressions.Regex.IsMatch(strText, @"^[a-zA-Z0-9_]+$");
        }
        /// <summary>
        /// 检查email格式
        /// </summary>
        /// <param name="email"></param>
        /// <returns></returns>
        public static bool CheckIsEmail(string email)
        {
            return System.Text.RegularExpressions.Regex.IsMatch(email, IsEmail);
        }

        /// <summary>
        /// 服务IP
        /// </summary>
        public static string ServerIP
        {
            get
            {
                IniFile iniFile = new IniFile(MAINSETINI);
                string servip = iniFile.IniReadValue("RecordService", "IP", "127.0.0.1");
                return servip;
            }
            set
            {
                IniFile iniFile = new IniFile(MAINSETINI);
                // Writing here does not change RemoteUrl, which was built when the class was first
                // used.
                iniFile.IniWriteValue("RecordService", "IP", value);
            }
        }
        /// <summary>
        /// 服务端口
        /// </summary>
        public static string ServerPort
        {
            get
            {
                IniFile iniFile = new IniFile(MAINSETINI);
                // Returned as a string, and never checked to be a number.
                string port = iniFile.IniReadValue("RecordService", "Port", "8901");
                return port;
            }
            set
            {
                IniFile iniFile = new IniFile(MAINSETINI);
                iniFile.IniWriteValue("RecordService", "Port", value);
            }
        }

        /// <summary>
        /// 电话服务的IP
        /// </summary>
        public static string PhoneServiceIP
        {
            get
            {
                IniFile iniFile = new IniFile(MAINSETINI);
                string servip = iniFile.IniReadValue("RecordServer", "IP", "127.0.0.1");
                return servip;
            }
            set
            {
                IniFile iniFile = new IniFile(MAINSETINI);
                iniFile.IniWriteValue("RecordServer", "IP", value);
            }
        }
        /// <summary>
        /// 电话服务的Port
        /// </summary>
        public static string PhoneServicePort
        {
            get
            {
                IniFile iniFile = new IniFile(MAINSETINI);
                // Defaults to "8341". The ServerPort default is "8901".
                string port = iniFile.IniReadValue("RecordServer", "Port", "8341");
                return port;
            }
            set
            {
                IniFile iniFile = new IniFile(MAINSETINI);
                iniFile.IniWriteValue("RecordServer", "Port", value);
            }
        }
        public enum MsgType
        {
            /// <summary>
            ///默认 
            /// </summary>
            Default = 1,
            /// <summary>
            ///警告
            /// </summary>
            Warning = 2,
            /// <summary>
            ///提示
            /// </summary>
            Question = 3,
            /// <summary>
            /// 错误
            /// </summary>
            Error = 4
        }

        /// <summary>
        /// 显示消息框
        /// </summary>
        /// <param name="itype"></param>
        /// <param name="strText"></param>
        /// <param name="strCaption"></param>
        /// <returns></returns>
        public static DialogResult ShowMessageBox(MsgType itype, string strCaption, string strText, string strBtnText1, string strBtnText2)
        {
            // Only Question uses the two-button dialog, which blocks until closed. Any result
            // other than OK, including the window being closed, is returned as Cancel.
            if (itype == MsgType.Question)
            {
                InterviewTerminal.Common.MessageBox.MessageBoxEx dLg = new InterviewTerminal.Common.MessageBox.MessageBoxEx();
                dLg.Title = strCaption;
                dLg.MsgText = strText;
                dLg.BtnText1 = strBtnText1;
                dLg.BtnText2 = strBtnText2;
                dLg.MsgType = itype;
                dLg.ShowDialog();
                if (dLg.DialogResult == DialogResult.OK)
                    return DialogResult.OK;
                else
                    return DialogResult.Cancel;
            }
            else
                return ShowMessageBox(itype, strText);
        }


        /// <summary>
        /// 默认弹窗
        /// </summary>
        /// <param name="interval">持续时间</param>
        /// <param name="itype"></param>
        /// <param name="strText"></param>
        /// <returns></returns>
        public static DialogResult ShowMessageBox(int interval, MsgType itype, string strText)
        {
            // ShowDialog blocks until the tooltip closes. The result is always OK, whatever the
            // user did.
            ShowToolTipBox(itype, strText, interval);
            return DialogResult.OK;
        }

        /// <summary>
        /// 默认弹窗
        /// </summary>
        /// <param name="itype"></param>
        /// <param name="strText"></param>
        /// <returns></returns>
        public static DialogResult ShowMessageBox(MsgType itype, string strText)
        {
            // Uses the shared MsgInterval, 2000 by default, so changing that field changes the
            // timing of every later default popup.
            return ShowMessageBox(MsgInterval, itype, strText);
        }
        /// <summary>
        /// 直接调用这个方法 弹窗
        /// </summary>
        /// <param name="mt">消息类型</param>
        /// <param name="strMsg">提示内容</param>
        static void ShowToolTipBox(MsgType mt, string strMsg, int interval)
        {
            var form = new InterviewTerminal.Common.MessageBox.ToolTipBox();
            form.MsgType = mt;
            form.MsgText = strMsg;
            form.Interval =interval;
            form.ShowDialog();
        }


        #region 字符串加解密
        /// <summary>
        /// 字符串转Base64
        /// </summary>
        /// <param name="srcString"></param>
        /// <returns></returns>
        public static string EncryptMsg(string srcString)
        {
            // Plain Base64 of the UTF-8 bytes with no key, so GetDeEncryptMsg reverses it. For
            // "ab" the result is "YWI=".
            try
            {
                if (string.IsNullOrEmpty(srcString))
                {
                    // A null or empty input both give "", so the two cannot be told apart
                    // afterwards.
                    return "";
                }
                return Convert.ToBase64String(Encoding.UTF8.GetBytes(srcString));
            }
            catch (Exception)
            {
                // Null is returned only on an exception. Callers must handle both "" and null.
                return null;
            }
        }

        /// <summary>
        /// Base64解密获取字符串
        /// </summary>
        /// <param name="srcString"></param>
        /// <returns></returns>
        public static string GetDeEncryptMsg(string srcString)
        {
            try
            {
                if (string.IsNullOrEmpty(srcString))
                {
                    return "";
                }
                // Input that is not valid Base64 throws FormatException here, which the catch
                // turns into null.
                byte[] bytes = Convert.FromBase64String(srcString);
                return Encoding.UTF8.GetString(bytes);
            }
            catch (Exception)
            {
                return null;
            }
        }
        #endregion


        /// <summary>
        /// 记录信息日志
        /// </summary>
        /// <param name="msg"></param>
        public static void WriteDebugLog(string msg)
        {
            // The logger source is always PublicFunctions, not the calling class.
            Log4netHelper.LogInfo(typeof(PublicFunctions), msg);
        }

        /// <summary>
        /// 记录错误日志
        /// </summary>
        /// <param name="errortext"></param>
        public static void WriteErrorLog(string errortext)
        {
            // No exception object is passed, so only the text is logged.
            Log4netHelper.LogError(typeof(PublicFunctions), errortext, null);
        }
        /// <summary>
        /// 获取虚拟目录
        /// </summary>
        /// <param name="desDir"></param>
        /// <returns></returns>
        public static string GetFtpMapPath(string desDir)
        {
            string targetdir = desDir;
            // The first key that prefixes desDir wins, in the dictionary's enumeration order. If
            // several keys overlap, that order decides the result.
            foreach (var item in ApplicationObject.FtpDirMaps)
            {
                if (desDir.StartsWith(item.Key))
                {
                    // Replace changes every occurrence of the key in the path, not only the
                    // leading one. Backslashes become forward slashes only when a key matched;
                    // otherwise desDir comes back unchanged.
                    targetdir = desDir.Replace(item.Key, item.Value);
                    targetdir = targetdir.Replace(@"\", "/");
                    break;
                }
            }
            return targetdir;
        }
    }
}
