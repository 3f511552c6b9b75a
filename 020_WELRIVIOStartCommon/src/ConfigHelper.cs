/*
 * Supplies connection settings for the messaging server. The service domain is a plain static
 * field set at runtime, while the IP and port are read from ini files with defaults. The three
 * IniFile instances are created once, on first use of the class, from the paths in VarPublic.
 */
using WELRIVIO.Common;

namespace WELRIVIO.Start.Common
{
    public static class ConfigHelper
    {
        /// <summary>
        /// /mainset.ini
        /// </summary>
        static IniFile _mainsetFile = new IniFile(VarPublic.MAINSETINI);
        /// <summary>
        /// loginini
        /// </summary>
        static IniFile _userInfo = new IniFile(VarPublic.USERINI);
        /// <summary>
        /// setini
        /// </summary>
        static IniFile _setInfo = new IniFile(VarPublic.SETINI);
       

        /// <summary>
        /// It has no default and stays null until the setter is called.
        /// </summary>
        static string _openFire_ServiceDomain;
          public static string OpenFire_ServiceDomain
        {
            set { _openFire_ServiceDomain = value; }
            get { return _openFire_ServiceDomain; }
        }

          public static string OpenFire_ServiceIp
          {
              get
              {
                  // The IP comes from the RecordService section of mainset.ini, while the port
                  // below comes from set.ini.
                  return _mainsetFile.ReadString("RecordService", "IP", "127.0.0.1");
              }
          }


          public static string OpenFire_ServicePort
          {
              get
              {
                  return _setInfo.ReadString("openfire", "Port", "5222");
              }
          }
    }
}
