/*
 * Gives the record system its own names for message boxes, server settings and string encryption,
 * each forwarding to InterviewTerminal.Common.PublicFunctions.
 */
using System.Windows.Forms;
using InterviewTerminal.Common;

namespace RecordSystem.Common
{
    public static class PublicFunction
    {
        /// <summary>
        /// 提示框（显示后自行关闭）
        /// </summary>
        public static DialogResult ShowMessageBox(MsgType itype, string strText)
        {
            // Enum casts go by underlying number, so each MsgType member must have the same value
            // as its PublicFunctions.MsgType counterpart.
            return PublicFunctions.ShowMessageBox((PublicFunctions.MsgType)itype, strText);
        }

        /// <summary>
        /// 读取系统配置：记录服务 IP、端口（mainset.ini [RecordService]）
        /// </summary>
        public static void ReadSysConfig()
        {
            // Only copies values already held by PublicFunctions. It must run before frmMain reads
            // VarPublic.RecordServerIP as its default push server.
            VarPublic.RecordServerIP = PublicFunctions.ServerIP;
            VarPublic.RecordServerPort = PublicFunctions.ServerPort;
        }

        /// <summary>
        /// 加密字符串
        /// </summary>
        public static string JiamiString(string str)
        {
            return PublicFunctions.EncryptMsg(str);
        }

        /// <summary>
        /// 解密字符串
        /// </summary>
        public static string JiemiString(string str)
        {
            return PublicFunctions.GetDeEncryptMsg(str);
        }
    }
}
