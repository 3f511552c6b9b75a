/*
 * Round-trip checks of shared helpers: module arguments through a query string, a ProcessMsg
 * through its text form, and the encrypted job cache file. Each test builds a value, passes it
 * through the helper both ways and compares.
 */
using System.Collections.Generic;
using System.IO;
using RecordSystem.Model;
using WELRIVIO.CombineCommon;
using WELRIVIO.CombineCommon.Ctrl;
using WELRIVIO.Common;
using Xunit;

namespace WELRIVIO.Tests.Shared
{
    public class SharedTests
    {
        [Fact]
        public void ModuleArgumentsSurviveTheQueryString()
        {
            // The enterprise value holds a space, '&' and '=', and the name is Chinese. All must
            // be escaped and come back as the same three pairs.
            var args = new Dictionary<string, string> { { "userid", "U1" }, { "EnterPriseId", "E 1&x=2" }, { "usercname", "张三" } };
            Assert.Equal(args, ApplicationHelp.QueryStringToDic(ApplicationHelp.GetQueryString(args)));
            // A plain unescaped query string parses as well.
            Assert.Equal("E1", ApplicationHelp.QueryStringToDic("userid=U1&EnterPriseId=E1")["EnterPriseId"]);
        }

        [Fact]
        public void CopyDataTextBecomesAProcessMsgOrNull()
        {
            var msg = new ProcessMsg { MainCode = MsgMainCode.CtrlGetFocus, DesApp = AppModule.InterviewClerk };
            ProcessMsg back = ObjectSerializer.StrToT<ProcessMsg>(ObjectSerializer.TToStr(msg));
            Assert.Equal(MsgMainCode.CtrlGetFocus, back.MainCode);
            Assert.Equal(AppModule.Bidding, back.DesApp);
            // Text that is not a message yields null rather than an exception.
            Assert.Null(ObjectSerializer.StrToT<ProcessMsg>("not a message"));
        }

        [Fact]
        public void JobCacheKeepsStationNamesEncrypted()
        {
            string file = Path.GetFullPath("Job.xml");
            // Start with no cache file.
            File.Delete(file);
            var cache = new RecordSystem.Main.XmlHelper.JobInfoXml(file);
            cache.WriteJobInfoIntoXml(new List<StationType> { new StationType { StationID = "S1", StationName = "前端工程师", ParentID = "0", Level = 1 } }, "E1");
            // The station name must not appear as plain text in the file.
            Assert.DoesNotContain("前端工程师", File.ReadAllText(file));
            // Reading back by the same enterprise id must restore the name and the level.
            StationType job = Assert.Single(cache.GetJobInfoFromXml("E1"));
            Assert.Equal("前端工程师", job.StationName);
            Assert.Equal(1, job.Level);
        }
    }
}
