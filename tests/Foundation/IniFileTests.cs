/*
 * Checks IniFile against a real file in the working directory: how it matches sections and keys,
 * what it returns for missing or bad values, and whether written values read back.
 */
using System.IO;
using WELRIVIO.Common;
using Xunit;

namespace WELRIVIO.Tests.Foundation
{
    public class IniFileTests
    {
        [Fact]
        public void A_missing_key_gives_the_default_and_a_written_key_reads_back()
        {
            string path = Path.GetFullPath("inifile-test.ini");
            File.WriteAllText(path, "; settings\n[Http]\nPort = 82\n[Ftp]\nHost=10.1.1.1\n");
            IniFile ini = new IniFile(path);

            // The lower-case section and key still find [Http] Port, and the spaces around "=" are
            // dropped, giving "82".
            Assert.Equal("82", ini.ReadString("http", "port", "80"));
            Assert.Equal("none", ini.ReadString("Http", "Missing", "none"));
            // [Ftp] has no Port yet, so the default 21 comes back.
            Assert.Equal(21, ini.ReadInteger("Ftp", "Port", 21));

            Assert.True(ini.WriteString("Ftp", "Host", "127.0.0.1"));
            ini.WriteInteger("Ftp", "Port", 2121);
            ini.WriteBoolean("WriteLog", "WriteLog", true);
            Assert.Equal("127.0.0.1", ini.IniReadValue("Ftp", "Host", ""));
            Assert.Equal(2121, ini.ReadInteger("Ftp", "Port", 21));
            Assert.True(ini.ReadBoolean("WriteLog", "WriteLog", false));
            // The writes to [Ftp] and the new [WriteLog] section leave [Http] untouched.
            Assert.Equal("82", ini.ReadString("Http", "Port", ""));
        }

        [Fact]
        public void A_value_that_is_not_a_number_reads_as_zero()
        {
            string path = Path.GetFullPath("inifile-bad.ini");
            File.WriteAllText(path, "[Ftp]\nPort=abc\n");
            // "abc" reads as 0 rather than the default 21, so the default only applies when the
            // key is absent.
            Assert.Equal(0, new IniFile(path).ReadInteger("Ftp", "Port", 21));
        }
    }
}
