/*
 * Wraps the Windows private-profile API so one INI file can be read and written as strings,
 * integers, booleans and doubles. The path given to the constructor is used for every call. All
 * reads go through IniReadValue, which fills a fixed 255-character buffer, and all writes go
 * through IniWriteValue. The typed readers pass their default as text, so a missing key returns
 * the default's own string, which is then parsed; a value that fails to parse gives 0 or false.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace KeroManage
{
    /// <summary>
    /// INI文件操作类
    /// </summary>
    public class IniFile
    {
        /// <summary>
        /// INI文件名
        /// </summary>
        public string path;

        //声明读写INI文件的API函数
        [DllImport("kernel32")]
        private static extern long WritePrivateProfileString(string section, string key,
            string val, string filePath);
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key,
            string def, StringBuilder retVal, int size, string filePath);

        //重载GetPrivateProfileString()函数
        [DllImport("kernel32", CharSet = CharSet.Ansi)]
        private static extern int GetPrivateProfileString(string section, string key,
            string defVal, Byte[] retVal, int size, string filePath);

        public IniFile(string INIPath)
        {
            // Every read and write uses this path. Windows looks up a bare file name in the
            // Windows directory, not in the working directory.
            path = INIPath;
        }

        /// <summary>
        /// 写INI文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        private void IniWriteValue(string Section, string Key, string Value)
        {
            // Windows creates the file and the section if they are absent. A null Value deletes
            // the key, and a null Key deletes the whole section.
            WritePrivateProfileString(Section, Key, Value, this.path);
        }

        /// <summary>
        /// 读INI文件
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="DefValue"></param>
        /// <returns></returns>
        private string IniReadValue(string Section, string Key, string DefValue)
        {
            StringBuilder temp = new StringBuilder(255);
            // The size 255 matches the buffer capacity, so a longer value comes back cut to 254
            // characters. The returned character count is ignored.
            int i = GetPrivateProfileString(Section, Key, DefValue, temp, 255, this.path);
            return temp.ToString();
        }

        /// <summary>
        /// 读取字符串值
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="DefValue"></param>
        /// <returns></returns>
        public string ReadString(string Section, string Key, string DefValue)
        {
            return IniReadValue(Section, Key, DefValue);
        }

        /// <summary>
        /// 读取整形值
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="DefValue"></param>
        /// <returns></returns>
        public int ReadInteger(string Section, string Key, int DefValue)
        {
            // The default is passed as text, so a missing key with DefValue 5 returns "5", which
            // parses back to 5.
            string s = IniReadValue(Section, Key, DefValue.ToString());
            try
            {
                return Convert.ToInt32(s);
            }
            catch
            {

                // A value that is present but unparsable, such as "abc" or an empty string,
                // returns 0 rather than DefValue.
                return 0;

            }
        }

        /// <summary>
        /// 读取布尔值
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="DefValue"></param>
        /// <returns></returns>
        public bool ReadBoolean(string Section, string Key, bool DefValue)
        {
            // bool.ToString gives "True" or "False", so a missing key with DefValue true returns
            // "True", which passes the upper-case test below.
            string s = IniReadValue(Section, Key, DefValue.ToString());
            try
            {
                // Only "1" or "true" in any case counts as true, which matches the "1" and "0"
                // that WriteBoolean stores. "0", "yes" and an empty value all give false.
                if (s == "1" || s.ToUpper() == "TRUE")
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

        /// <summary>
        /// 读取双精度值
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="DefValue"></param>
        /// <returns></returns>
        public double ReadDouble(string Section, string Key, double DefValue)
        {
            string s = IniReadValue(Section, Key, DefValue.ToString());
            try
            {
                return Convert.ToDouble(s);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// 写字符串
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        public bool WriteString(string Section, string Key, string Value)
        {
            try
            {
                IniWriteValue(Section, Key, Value);
                // True only means that no exception was raised; the API's own result is not
                // checked.
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 写整形数值
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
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

        /// <summary>
        /// 写布尔值
        /// </summary>
        /// <param name="Section"></param>
        /// <param name="Key"></param>
        /// <param name="Value"></param>
        /// <returns></returns>
        public bool WriteBoolean(string Section, string Key, bool Value)
        {
            try
            {
                if (Value == true)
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
