using System.Collections.Generic;
using RecordSystem.Model;
using WELRIVIO.Common;
using System.Configuration;

namespace WELRIVIO.Start.Common
{
    /// <summary>
    /// 应用程序静态数据
    /// </summary>
    public static class ApplicationObject
    {
        /// <summary>
        /// 查看端WEB端口
        /// </summary>
        public static string HttpPort
        {
            get
            {
                // The INI file is opened again on every read, so edits to it take effect without a
                // restart; missing key or section gives port "80".
                IniFile file = new IniFile(@"D:\NetMcSet\mainset.ini");
                return file.ReadString("Http", "Port", "80");
            }
        }

        /// <summary>
        /// 米雅网络录制器应用程序路径
        /// </summary>
        public static string MrCloudPlayer
        {
            get
            {
                // A key that is present but empty is returned as the empty string, not the default
                // path.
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

        /// <summary>
        /// Placeholders [dir] and [taskid] are left for the caller to replace; a missing or empty
        /// setting falls back to the LocalMedia layout, e.g. taskid 42 gives
        /// "[dir]LocalMedia\42\42.mp4".
        /// </summary>
        public static string StoreFilePattern
        {
            get
            {
                string pattern = ConfigurationManager.AppSettings["StoreFilePattern"];
                if (string.IsNullOrEmpty(pattern))
                {
                    pattern = @"[dir]LocalMedia\[taskid]\[taskid].mp4";
                }
                return pattern;
            }
        }

        /// <summary>
        /// 当前登录用户ID
        /// </summary>
        public static string UserId = "";
        /// <summary>
        /// 企业ID
        /// </summary>
        public static string EnterPriseId = "";
        /// <summary>
        /// 登录用户
        /// </summary>
        public static usr_infotab LoginUser = new usr_infotab();
        /// <summary>
        /// 通讯平台密码
        /// </summary>
        public static string OpenfirePws = "YOUR_OPENFIRE_PASSWORD";
        /// <summary>
        /// WebService 地址
        /// </summary>
        public static string RemoteUrl = "";
        /// <summary>
        /// Empty until assigned at runtime; StoreFtp being null means the store server is found
        /// from this address.
        /// </summary>
        public static string ServerIP = "";
        /// <summary>
        /// kero配置文件路径
        /// </summary>
        public static string KeroXml = "";
        /// <summary>
        /// kero配置文件路径
        /// </summary>
        public static readonly string KeroSetDat = "Set";
        /// <summary>
        /// kero配置文件DES密钥
        /// </summary>
        public static readonly string KeroDesKey = "YOUR_DES_KEY";
        /// <summary>
        /// 录制服务器名称
        /// </summary>
        public static string OpenfireRecordServer = "recordserver";
        /// <summary>
        /// 是否查看历史记录（播放会议、资源详细信息等）
        /// </summary>
        public static bool IsLookHistory = false;
        /// <summary>
        /// 文档转化FTP地址  文件上传、转换、下载
        /// </summary>
        public static FtpObject CenterFtp = new FtpObject();

        /// <summary>
        /// 文件存储FTP， 指定文件存储服务器
        /// 为NULL    通过配置文件中的ServerIP 获得服务器对应的 FTP信息进行相关操作。
        /// 不为null  优先使用本实例的存储信息。
        /// </summary>
        public static FtpObject StoreFtp = null;

        /// <summary>
        /// Starts empty and is shared by every caller through this static field; Dictionary is not
        /// thread-safe, so concurrent writers must coordinate.
        /// </summary>
        public static Dictionary<string, string> FtpDirMaps = new Dictionary<string, string>();

        /// <summary>
        /// 刷新记录服务地址：按 mainset.ini [RecordService] IP/Port 重建 RemoteUrl 与 CenterFtp
        /// </summary>
        public static void RefreshRecordServerAdress()
        {
            IniFile iniFile = new IniFile(@"D:\NetMcSet\mainset.ini");
            string ip = iniFile.IniReadValue("RecordService", "IP", "");
            string port = iniFile.IniReadValue("RecordService", "Port", "");
            CenterFtp = new FtpObject() { FtpHost = ip };
            RemoteUrl = $@"http://{ip}:{port}/rest/1.0/hyb/";
        }
    }
    /// <summary>
    /// FTP相关信息
    /// </summary>
    public class FtpObject
    {
        /// <summary>
        /// FTP 地址
        /// </summary>
        public string FtpHost = "";
        /// <summary>
        /// FTP 用户名 = msg（mainset.ini [Ftp] UserName）
        /// </summary>
        public string FtpUserName = new IniFile(@"D:\NetMcSet\mainset.ini").ReadString("Ftp", "UserName", "msg");
        /// <summary>
        /// FTP 密码（mainset.ini [Ftp] Password）
        /// </summary>
        public string FtpPws = new IniFile(@"D:\NetMcSet\mainset.ini").ReadString("Ftp", "Password", "YOUR_FTP_PASSWORD");
        /// <summary>
        /// FTP 端口 = 21（mainset.ini [Ftp] Port）
        /// </summary>
        public int FtpPort = new IniFile(@"D:\NetMcSet\mainset.ini").ReadInteger("Ftp", "Port", 21);
    }
}
