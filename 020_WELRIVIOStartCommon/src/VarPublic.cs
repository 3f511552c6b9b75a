/*
 * Collects fixed file paths, fixed identifiers and one shared mutable configuration struct. Most
 * paths are absolute under D:\NetMcSet. ALERTPATH and RECEIVEPATH are instead built from the
 * application base directory when the type is initialized.
 */
using System;

namespace WELRIVIO.Start.Common
{
    public static class VarPublic
    {
        /// <summary>
        /// SysConfig is a value type, so copying FSysConfig into a local creates an independent
        /// copy. Assignments to that copy do not change the shared static field.
        /// </summary>
        public struct SysConfig 
        {
            public string ProcedureID;
            public string ThemeID;
            public string ThemeName;
            public string SpeakerID;
            public string SpeakerName;
            public string RoomID;
            public int ProcedureStatus;
            public int KeyWordID;
            public string KeyWordName;
            public string compere;
            public int ExecuteTime;
        }
        /// <summary>
        /// 系统配置信息
        /// </summary>
        public static SysConfig FSysConfig;

       

        /// <summary>
        /// 全局设置文件
        /// </summary>
        public static readonly string MAINSETINI = @"D:\NetMcSet\mainset.ini";
        /// <summary>
        /// 提醒文件
        /// </summary>
        public static readonly string TEMPXMLPATH = @"D:\NetMcSet\SeatXml.xml";

        public static readonly string SETINI = @"D:\NetMcSet\Set.ini";

        /// <summary>
        /// Plain concatenation is used here because the application base directory normally already
        /// ends with a path separator.
        /// </summary>
        public static readonly string ALERTPATH = AppDomain.CurrentDomain.BaseDirectory + "Alert.xml";

        /// <summary>
        /// The trailing backslash lets callers append a file name directly.
        /// </summary>
        public static readonly string RECEIVEPATH = AppDomain.CurrentDomain.BaseDirectory + @"ReceiveFile\";

        /// <summary>
        /// 用户登陆文件配置文件
        /// </summary>
        public static readonly string USERINI = @"D:\NetMcSet\LoginInfo.ini";

        public static readonly string GuestDepartID = "3c7b4845c4b64b06af1de951c029cb05";

        public static readonly string GuestRoleID = "83da527bc9134820ad7f6be8562e325b";

        /// <summary>
        /// 帮助文档绝对路径
        /// </summary>
        public static readonly string ChmPath = @"C:\MrCloud\MeettingStart\会议宝帮助文档.CHM";
    }
}
