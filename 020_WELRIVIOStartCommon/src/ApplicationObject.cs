/*
 * Holds process-wide settings and session state as static members. Some properties re-read the
 * main settings ini or the application config on every access and fall back to hard-coded values.
 * The mutable static fields start empty or at defaults until assigned: current user, remote
 * server, display flags, FTP endpoints and the FTP folder map. FtpObject groups the host,
 * credentials and port of one FTP endpoint, and both CenterFtp and StoreFtp hold one.
 */
using System.Collections.Generic;
using WELRIVIO.Common;
using WELRIVIO.CombineCommon.Model;
using System.Configuration;

namespace WELRIVIO.Start.Common
{
    public static class ApplicationObject
    {
        public static string HttpPort
        {
            get
            {
                // A new IniFile is built on each get rather than cached. "80" is passed as the
                // default for a missing Http/Port entry.
                IniFile ini = new IniFile(VarPublic.MAINSETINI);

                return ini.ReadString("Http", "Port", "80");
            }
        }

        /// <summary>
        /// 播放器地址
        /// </summary>
        public static string MrCloudPlayer
        {
            get
            {
                // Only a missing key (null) takes the fallback path. An empty value present in the
                // config is returned as is.
                if (ConfigurationManager.AppSettings["MrCloudPlayer"] != null)
                {
                    return ConfigurationManager.AppSettings["MrCloudPlayer"];
                }
                else
                {
                    return @"C:\MrCloud\MrCloudPlayerSetup.exe";
                }
            }
        }



        public static string StoreFilePattern
        {
            get
            {
                string pattern = ConfigurationManager.AppSettings["StoreFilePattern"];

                // Unlike MrCloudPlayer, both a missing and an empty setting fall back to the
                // default pattern here.
                if (string.IsNullOrEmpty(pattern))
                {
                    pattern = "[dir]LocalMedia\\[taskid]\\[taskid].mp4";
                }

                return pattern;
            }
        }

        /// <summary>
        /// 当前用户的Id
        /// </summary>
        public static string UserId = "";

        /// <summary>
        /// 当前用户所在企业的Id
        /// </summary>
        public static string EnterPriseId = "";

        /// <summary>
        /// 当前登陆用户
        /// </summary>
        public static usr_infotab LoginUser = new usr_infotab();



        /// <summary>
        /// openfire密码
        /// </summary>
        public static string OpenfirePws = "YOUR_OPENFIRE_PASSWORD";

        
        /// <summary>
        /// 远程服务器
        /// </summary>
        public static string RemoteUrl = "";


        /// <summary>
        /// 远程服务器  SerIp
        /// </summary>
        public static string ServerIP = "";


        /// <summary>
        /// Rox文件保存文件
        /// </summary>
        public static string KeroXml = "";
        /// <summary>
        /// Rox文件保存文件夹
        /// </summary>
        public static readonly string KeroSetDat = "Set";

        public static readonly string KeroDesKey = "YOUR_DES_KEY";


        //openfire中录制服务端标识  异步操作处理
        public static string OpenfireRecordServer = "recordserver";
        
        /// <summary>
        /// 是否回放录制视频
        /// </summary>
        public static bool IsLookHistory = false;

        /// <summary>
        /// 中心服务器的相关配置信息
        /// </summary>
        public static FtpObject CenterFtp = new FtpObject();

        /// <summary>
        /// Unlike CenterFtp this starts null, so code reading its fields must check for null first.
        /// </summary>
        public static FtpObject StoreFtp = null;

        /// <summary>
        /// ftp服务器文件夹设置
        /// </summary>
        public static Dictionary<string, string> FtpDirMaps = new Dictionary<string, string>();
    }

    /// <summary>
    /// ftp 对象
    /// </summary>
    public class FtpObject
    {
        public string FtpHost = "";
        public string FtpUserName = "msg";
        public string FtpPws = "YOUR_FTP_PASSWORD";
        /// <summary>
        /// 21 is the standard FTP control port.
        /// </summary>
        public int FtpPort = 21;
    }
}
