/*
 * Checks the first calls the clients make, through their own classes, against the fixture's record
 * server. They cover the terminal's connection test, AfterMeeting's user reads, and the record
 * system reading its settings. The reads follow rows added, changed and removed in the server
 * store.
 */
using System.Collections.Generic;
using WELRIVIO.Start.Common;
using Xunit;

namespace WELRIVIO.Tests.Shared
{
    /// <summary>The first calls every program makes, through the clients' own classes, against the record server stand-in.</summary>
    [Collection("RecordServer")]
    public class RecordServerTests
    {
        /// <summary>
        /// A user the server store already holds when the tests start.
        /// </summary>
        private const string SeedUser = "05cba60799b142bea3d8e39c29586faf";
        private readonly RecordServerFixture _fixture;

        public RecordServerTests(RecordServerFixture fixture)
        {
            _fixture = fixture;
        }

        [Fact]
        public void ConnectionTestUsesThePortOfTheSettings()
        {
            Assert.True(InterviewTerminal.BLL.DataExchange.TestConnection());
        }

        [Fact]
        public void AfterMeetingReadsUsersCreatedUpdatedAndDeletedOnTheServer()
        {
            // Clearing the cached address makes the refresh build it again.
            ApplicationObject.RemoteUrl = "";
            ApplicationObject.RefreshRecordServerAdress();
            var bll = new AfterMeetingSystem.BLL.EngagerBLL();
            Assert.Equal("张面试", bll.GetEngagerByID(SeedUser).USERCNAME);

            // The store is edited directly, and each read goes through the client, so the client
            // must show every change.
            var users = _fixture.Server.Store["usr_infotab"];
            var added = users.Add(new Dictionary<string, object> { { "USERCNAME", "李应聘" }, { "LOGINSTATUS", 4 } }, "USERID");
            string id = (string)added["USERID"];
            Assert.Equal(4, bll.GetEngagerByID(id).LOGINSTATUS);
            users.Update("USERID", id, new Dictionary<string, object> { { "USERCNAME", "李改名" } });
            Assert.Equal("李改名", bll.GetEngagerByID(id).USERCNAME);
            // Remove returns the number of rows removed.
            Assert.Equal(1, users.Remove("USERID", id));
            Assert.Null(bll.GetEngagerByID(id));
        }

        [Fact]
        public void RecordSystemReadsTheServerFromTheSettings()
        {
            // Reads the port the fixture wrote to mainset.ini.
            RecordSystem.Common.PublicFunction.ReadSysConfig();
            Assert.Equal(_fixture.Server.Port.ToString(), RecordSystem.Common.VarPublic.RecordServerPort);
            RecordSystem.BLL.DataAcess.RefreshUrl();
            Assert.Equal("hr01", RecordSystem.BLL.DataAcess.GetUserInfoByID(SeedUser).USERNAME);
        }
    }
}
