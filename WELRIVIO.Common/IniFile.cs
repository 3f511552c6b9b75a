using System;
using System.Text;
using System.Runtime.InteropServices;

namespace WELRIVIO.Common
{
    /// <summary>
    /// Wraps the Win32 private-profile functions for one INI file; the typed readers turn their
    /// default into text, read through IniReadValue, and parse the result back.
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// Path passed to every profile call; set once by the constructor.
        /// </summary>
        public string path;

        /// <summary>
        /// No CharSet is given, so strings are marshaled as ANSI.
        /// </summary>
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section,
            string key, string val, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section,
            string key, string def, StringBuilder retVal, int size, string filePath);

        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string defVal, Byte[] retVal, int size, string filePath);

        public IniFile(string INIPath)
        {
            path = INIPath;
        }

        public void IniWriteValue(string Section, string Key, string Value)
        {
            WritePrivateProfileString(Section, Key, Value, this.path);
        }

        public string IniReadValue(string Section, string Key, string DefValue)
        {
            // A capacity of 255 limits the value: longer entries come back cut to 254 characters.
            StringBuilder retVal = new StringBuilder(255);
            int i = GetPrivateProfileString(Section, Key, DefValue, retVal, 255, this.path);
            return retVal.ToString();
        }


        public string ReadString(string Section, string Key, string DefValue)
        {
            return IniReadValue(Section, Key, DefValue);
        }

        public int ReadInteger(string Section, string Key, int DefValue)
        {
            string intStr = IniReadValue(Section, Key, DefValue.ToString());
            try
            {
                // A missing key yields the default's text, e.g. DefValue 5 gives "5" and then 5;
                // unparsable or empty text such as "abc" gives 0, not the default.
                return Convert.ToInt32(intStr);
            }
            catch
            {
                return 0;
            }
        }

        public Boolean ReadBoolean(string Section, string Key, Boolean DefValue)
        {
            string boolStr = IniReadValue(Section, Key, DefValue.ToString());
            try
            {
                // Accepts "1" or any casing of "true", so a missing key with default true reads
                // "True" and passes; "yes" or "0" give false.
                if ((boolStr == "1") || (boolStr.ToUpper() == "TRUE"))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            catch
            {
                return false;
            }
        }

        public double ReadDouble(string Section, string Key, double DefValue)
        {
            string dblStr = IniReadValue(Section, Key, DefValue.ToString());
            try
            {
                // The default's ToString and this parse both use the current culture, so a missing
                // key returns the default; unparsable text gives 0.
                return Convert.ToDouble(dblStr);
            }
            catch
            {
                return 0;
            }
        }

        public bool WriteString(string Section, string Key, string Value)
        {
            // The result only shows whether an exception was thrown; the profile function's own
            // return value is not inspected.
            try
            {
                IniWriteValue(Section, Key, Value);
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool WriteInteger(string Section, string Key, int Value)
        {
            try
            {
                IniWriteValue(Section, Key, Value.ToString());
                return true;
            }
            catch
            {
                return false;
            }
        }

        public bool WriteBoolean(string Section, string Key, Boolean Value)
        {
            try
            {
                // Stores "1" or "0", which ReadBoolean reads back as true or false.
                if (Value)
                {
                    IniWriteValue(Section, Key, "1");
                }
                else
                {
                    IniWriteValue(Section, Key, "0");
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
