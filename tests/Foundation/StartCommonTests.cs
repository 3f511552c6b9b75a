/*
 * Checks settings read from mainset.ini, set.ini and the app config. Tests overwrite the ini file
 * before reading, and the second read after a rewrite shows the value is read again rather than
 * kept from the first read.
 */
using System.IO;
using WELRIVIO.Start.Common;
using Xunit;

namespace WELRIVIO.Tests.Foundation
{
    public class StartCommonTests
    {
        [Fact]
        public void HttpPort_is_read_from_mainset_ini_with_80_when_absent()
        {
            File.WriteAllText(VarPublic.MAINSETINI, "[RecordService]\nIP=127.0.0.1\n");
            // With no [Http] section, HttpPort falls back to "80".
            Assert.Equal("80", ApplicationObject.HttpPort);
            File.WriteAllText(VarPublic.MAINSETINI, "[RecordService]\nIP=127.0.0.1\n[Http]\nPort=8088\n");
            // The rewritten file is picked up, so HttpPort is not cached between reads.
            Assert.Equal("8088", ApplicationObject.HttpPort);
        }

        [Fact]
        public void Player_and_store_pattern_come_from_the_app_config_or_their_defaults()
        {
            // tests/App.config sets StoreFilePattern and leaves MrCloudPlayer out.
            Assert.Equal("[taskid]_[time]", ApplicationObject.StoreFilePattern);
            Assert.Equal(@"C:\MrCloud\MrCloudPlayerSetup.exe", ApplicationObject.MrCloudPlayer);
        }

        [Fact]
        public void Openfire_settings_come_from_mainset_and_set_ini()
        {
            File.WriteAllText(VarPublic.MAINSETINI, "[RecordService]\nIP=10.2.3.4\n");
            File.WriteAllText(VarPublic.SETINI, "[openfire]\n");
            // The Openfire server IP is the record service IP from mainset.ini.
            Assert.Equal("10.2.3.4", ConfigHelper.OpenFire_ServiceIp);
            // An empty [openfire] section gives port "5222".
            Assert.Equal("5222", ConfigHelper.OpenFire_ServicePort);
            File.WriteAllText(VarPublic.SETINI, "[openfire]\nPort=5223\n");
            Assert.Equal("5223", ConfigHelper.OpenFire_ServicePort);
        }
    }
}
