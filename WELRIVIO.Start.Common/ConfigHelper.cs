/*
 * Supplies the OpenFire connection settings: the IP comes from the RecordService section of
 * mainset.ini and the port from the openfire section of Set.ini.
 */
using WELRIVIO.Common;

namespace WELRIVIO.Start.Common
{
    /// <summary>
    /// 配置文件帮助类
    /// </summary>
    public static class ConfigHelper
    {
        /// <summary>
        /// Each handle is built once, on the class's first use, from the paths in VarPublic.
        /// </summary>
        private static IniFile _mainsetFile = new IniFile(VarPublic.MAINSETINI);
        private static IniFile _userInfo = new IniFile(VarPublic.USERINI);
        private static IniFile _setInfo = new IniFile(VarPublic.SETINI);

        public static string OpenFire_ServiceDomain { get; set; }

        public static string OpenFire_ServiceIp
        {
            get
            {
                return _mainsetFile.ReadString("RecordService", "IP", "127.0.0.1");
            }
        }
        public static string OpenFire_ServicePort
        {
            get
            {
                // Defaults to 5222 when the key is missing.
                return _setInfo.ReadString("openfire", "Port", "5222");
            }
        }
    }
}
