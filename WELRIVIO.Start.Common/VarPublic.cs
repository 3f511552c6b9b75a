using System;
using WELRIVIO.Common;
using RecordSystem.Model;

namespace WELRIVIO.Start.Common
{
    /// <summary>
    /// Fixed absolute paths tie the client to a D: drive layout; the same mainset.ini path is also
    /// written literally in ApplicationObject.HttpPort, so both must change together.
    /// </summary>
    public static class VarPublic
    {
        #region 必要静态变量

        //登录界面
        public static readonly string MAINSETINI = @"D:\NetMcSet\mainset.ini";
        /// <summary>
        /// Static readonly fields are set once at type initialization, so changing these needs a
        /// rebuild, not a config edit.
        /// </summary>
        public static readonly string TEMPXMLPATH = @"D:\NetMcSet\SeatXml.xml";
        public static readonly string SETINI = @"D:\NetMcSet\Set.ini";
        /// <summary>
        /// BaseDirectory is the application folder and ends with a separator, so plain
        /// concatenation yields a valid path.
        /// </summary>
        public static readonly string ALERTPATH = AppDomain.CurrentDomain.BaseDirectory + "Alert.xml"; //消息弹出框路径
        /// <summary>
        /// The trailing backslash lets callers append a file name directly.
        /// </summary>
        public static readonly string RECEIVEPATH = AppDomain.CurrentDomain.BaseDirectory + "ReceiveFile\\"; //接收文件服务器临时路径
        public static readonly string USERINI = @"D:\NetMcSet\LoginInfo.ini";  //用户登录信息ini

        /// <summary>
        /// 临宾部门ID
        /// </summary>
        public static readonly string GuestDepartID = "3c7b4845c4b64b06af1de951c029cb05";
        /// <summary>
        /// 临宾角色ID
        /// </summary>
        public static readonly string GuestRoleID = "83da527bc9134820ad7f6be8562e325b";

        /// <summary>
        /// CHM文档帮助路径
        /// </summary>
        public static readonly string ChmPath = @"C:\MrCloud\MeettingStart\会议宝帮助文档.CHM";

        /// <summary>
        /// 系统配置结构体
        /// </summary>
        public struct SysConfig
        {
            /// <summary>
            /// 议程ID
            /// </summary>
            public string ProcedureID;
            /// <summary>
            /// 议题ID
            /// </summary>
            public string ThemeID;

            /// <summary>
            /// 议题跳到主屏
            /// </summary>
            public string ThemeName;
            /// <summary>
            /// 发言人ID
            /// </summary>
            public string SpeakerID;
            /// <summary>
            /// 发言人跳到主屏
            /// </summary>
            public string SpeakerName;
            /// <summary>
            /// 会议室ID
            /// </summary>
            public string RoomID;
            /// <summary>
            /// 会议状态 0:进行中 1 暂停 2 结束
            /// </summary>
            public int ProcedureStatus;
            /// <summary>
            /// 关键词
            /// </summary>
            public int KeyWordID;
            /// <summary>
            /// 关键词跳到主屏
            /// </summary>
            public string KeyWordName;

            /// <summary>
            /// 主持人座席号码
            /// </summary>
            public string compere;
            /// <summary>
            /// 会议运行时间
            /// </summary>
            public int ExecuteTime;
        }
        #endregion

        #region 必要的静态实例
        /// <summary>
        /// A mutable struct in a static field: read it into a local, change it and write it back,
        /// or assign members through FSysConfig itself, since a copy's changes are lost. All string
        /// members start null and ints start 0, which means status "in progress".
        /// </summary>
        public static VarPublic.SysConfig FSysConfig;
        #endregion
    }
}
