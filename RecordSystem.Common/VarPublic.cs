using System.Collections.Generic;
using InterviewTerminal.Common;
using WELRIVIO.Start.Common;

namespace RecordSystem.Common
{
    /// <summary>
    /// 面试记录的公共变量
    /// </summary>
    public static class VarPublic
    {
        /// <summary>
        /// 当前登录的面试官（招聘者）ID
        /// </summary>
        public static string RecruiterID = string.Empty;
        /// <summary>
        /// 企业ID
        /// </summary>
        public static string EnterpriseID = string.Empty;
        /// <summary>
        /// 应聘者部门ID
        /// </summary>
        public static readonly string JobhunterDepartID = PublicFunctions.JobhunterDepartID;
        /// <summary>
        /// 记录服务IP、端口（PublicFunction.ReadSysConfig 从 mainset.ini 读取）
        /// </summary>
        public static string RecordServerIP = "127.0.0.1";
        public static string RecordServerPort = "8901";
        /// <summary>
        /// FTP 目录映射，与 ApplicationObject.FtpDirMaps 是同一个字典
        /// </summary>
        public static Dictionary<string, string> FtpDirMaps = ApplicationObject.FtpDirMaps;
    }
}
