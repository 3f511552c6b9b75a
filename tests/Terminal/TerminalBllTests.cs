/*
 * Tests InterviewTerminal.BLL's jobs through its own classes against the fixture's record server.
 * The server store already holds the enterprise, recruiter, candidate and candidate UUID named by
 * the constants. The constructor writes the enterprise and recruiter into the static
 * PublicFunctions and ApplicationObject values before any call. Tests that change rows mostly work
 * on rows they create: new candidates, a fresh theme or user id, or a version built from the tick
 * count. The last test points RemoteUrl at a closed port and restores it in finally.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using InterviewTerminal.BLL;
using InterviewTerminal.Common;
using RecordSystem.Model;
using WELRIVIO.Start.Common;
using WELRIVIO.Tests.Shared;
using Xunit;

namespace WELRIVIO.Tests.Terminal
{
    /// <summary>The jobs of 011 InterviewTerminal.BLL, through its own classes, against the record server stand-in (seed/terminal.json).</summary>
    [Collection("RecordServer")]
    public class TerminalBllTests
    {
        private const string Enterprise = "0616e33ca0b94f7ab8165229b6b92056";
        private const string Recruiter = "7a3c1e5b9d2f4a6c8e0b1d3f5a7c9e21";
        private const string Candidate = "7a3c1e5b9d2f4a6c8e0b1d3f5a7c9e23";
        private const string CandidateUuid = "8b4d2f6a0c1e4b7d9f2a4c6e8b0d2f31";
        private readonly RecordServerFixture _f;

        public TerminalBllTests(RecordServerFixture f)
        {
            _f = f;
            PublicFunctions.RecruiterID = Recruiter;
            PublicFunctions.EnterpriseID = ApplicationObject.EnterPriseId = Enterprise;
        }

        /// <summary>A candidate of the seed enterprise, made for one test.</summary>
        private string NewCandidate(string name)
        {
            // The row has LOGINSTATUS 4, an empty AUDITIONSTATE and its own new UUID, so it shares
            // no person with other rows. The generated USERID is returned.
            return (string)_f.Server.Store["usr_infotab"].Add(new Dictionary<string, object> { { "USERCNAME", name }, { "TELPHONE", "" },
                { "ENTERPRISEID", Enterprise }, { "DEPTID", PublicFunctions.JobhunterDepartID }, { "UUID", Guid.NewGuid().ToString("N") },
                { "LOGINSTATUS", 4 }, { "AUDITIONSTATE", "" }, { "ORDERDATE", "2024-06-01 09:00:00" } }, "USERID")["USERID"];
        }

        [Fact]
        public void LoginSessionAndLogout()
        {
            // LoginServer1 checks only name and password. LoginServer also needs the user's
            // enterprise, so "other" fails for hr02.
            Assert.Equal(Recruiter, DataExchange.LoginServer1("hr02", "123456"));
            Assert.Null(DataExchange.LoginServer1("hr02", "wrong"));
            Assert.Equal(Recruiter, DataExchange.LoginServer(Enterprise, "hr02", "123456"));
            Assert.Null(DataExchange.LoginServer("other", "hr02", "123456"));
            // The password holds '&' and '+', which must arrive unchanged for either login to
            // match.
            string own = (string)_f.Server.Store["usr_infotab"].Add(new Dictionary<string, object> { { "USERNAME", "hr03" }, { "PASSWORD", "a&b+c" }, { "ENTERPRISEID", "other" } }, "USERID")["USERID"];
            Assert.Equal(own, DataExchange.LoginServer1("hr03", "a&b+c"));
            Assert.Equal(own, DataExchange.LoginServer("other", "hr03", "a&b+c"));
            Assert.Equal("示例企业", DataExchange.Login(new LoginPara { username = "hr02", password = "123456" }).EnterpriseName);
            CSLoginBackData back = DataExchange.TerminalLogin(new CSLoginPara { username = "hr02", password = "123456", deviceid = "T01" });
            Assert.Equal(Enterprise, back.ENTERPRISEID);
            // The token handed back is the recruiter's user id.
            Assert.Equal(Recruiter, back.token);
            // me is the store's own row, so the ONLINE changes below show on it without finding it
            // again.
            var me = _f.Server.Store["usr_infotab"].Find("USERID", Recruiter);
            DataExchange.KeepUserOnline(Recruiter);
            Assert.Equal(true, me["ONLINE"]);
            DataExchange.Userlogout(Recruiter);
            Assert.Equal(false, me["ONLINE"]);
        }

        [Fact]
        public void EnterpriseAddQueryAdminRoleDelete()
        {
            string id = DataAcess.AddEnterprise(new Enterprise { ENTERPRISENAME = "新企业", AreaName = "上海" });
            Assert.Equal("新企业", DataAcess.GetEnterprise(id).ENTERPRISENAME);
            // With no argument, the enterprise comes from the values the constructor set.
            Assert.Equal("示例企业", new UserInfoBLL().GetEnterprise().ENTERPRISENAME);
            Assert.True(DataAcess.AddAdminRole(Recruiter));
            Assert.Equal("Admin", _f.Server.Store["usr_roletab"].Find("USERID", Recruiter)["ROLEID"]);
            Assert.False(DataAcess.AddAdminRole("nobody"));
            Assert.True(DataAcess.DeleteEnterprise(id));
            Assert.Null(DataAcess.GetEnterprise(id));
            // A second delete of the same id fails, since nothing is left.
            Assert.False(DataAcess.DeleteEnterprise(id));
        }

        [Fact]
        public void PortalEnterpriseListConfigCheckCodesAndAddress()
        {
            LoginResponseInfo list = new UserInfoBLL().GetEnterpriseList("13900000001", "123456");
            Assert.Equal(0, list.code);
            Assert.Equal(Enterprise, Assert.Single(list.EnterpriseList).ENTERPRISEID);
            // Code 0 is a good login and 1 a wrong password.
            Assert.Equal(1, new UserInfoBLL().GetEnterpriseList("13900000001", "bad").code);
            Assert.Equal("127.0.0.1:8901", DataAcess.GetEnterpriseConfig("本地").ServerPath);

            string code = DataAcess.GetCheckCode("13900000001");
            Assert.Equal(code, _f.Server.Store["ResponseCheckCodeInfo"].Find("phonenum", "13900000001")["random"]);
            string sms = DataAcess.GetAuthCode("13900000001");
            // GetAuthCode returns the id of the short-message row it made.
            Assert.Equal("13900000001", _f.Server.Store["MobileShortMsg"].Find("id", sms)["phonenum"]);

            string address = "127.0.0.1:" + _f.Server.Port;
            // Mode 2 records this server's address as a change row, and mode 1 takes it away
            // again.
            DataAcess.UpdateEnterpriseConfig(2);
            Assert.NotNull(_f.Server.Store["EnterpriseModify"].Find("ServerPath", address));
            DataAcess.UpdateEnterpriseConfig(1);
            Assert.Null(_f.Server.Store["EnterpriseModify"].Find("ServerPath", address));
        }

        [Fact]
        public void AddressBookPhoneBookPasswordAndStatistics()
        {
            var bll = new UserInfoBLL();
            string id = bll.AddAddressUser(new usr_infotab { USERCNAME = "刘同事", TELPHONE = "13900000009", ENTERPRISEID = Enterprise }, Recruiter);
            Assert.Contains(bll.GetAddressUserList(), u => u.USERID == id);
            // The candidate is in the jobhunter department and is not listed in the address book.
            Assert.DoesNotContain(bll.GetAddressUserList(), u => u.USERID == Candidate);
            Assert.Equal("-4", DataAcess.AddAddressUser(new usr_infotab { USERCNAME = "重号", TELPHONE = "13900000009" }));
            // A duplicate phone gives "-4", and a user with no phone gives "-5".
            Assert.Equal("-5", OragizeHelper.AddUserInfo(new usr_infotab { USERCNAME = "无号" }));
            Assert.True(bll.DeleteUserInfo(id, "", Recruiter));
            Assert.DoesNotContain(bll.GetAddressUserList(), u => u.USERID == id);

            Assert.Contains(DataAcess.GetTelphoneBookData(Enterprise), u => u.USERCNAME == "赵电话");
            Assert.Equal("error", bll.EditUserPws("hr02", "bad", "654321"));
            // The password is changed and then set back, so later logins with the original
            // password keep working.
            Assert.Equal("OK", bll.EditUserPws("hr02", "123456", "654321"));
            Assert.Equal("OK", bll.EditUserPws("hr02", "654321", "123456"));
            // The statistics must count every jobhunter row of the enterprise.
            Assert.Equal(_f.Server.Store["usr_infotab"].FindAll("DEPTID", PublicFunctions.JobhunterDepartID).Count(u => (string)u["ENTERPRISEID"] == Enterprise),
                DataAcess.GetStatisticToUnderlingUsers().Count);
        }

        [Fact]
        public void CandidatesSearchAuditedByUuidUpdateAndVerdict()
        {
            var bll = new EngagerBLL();
            // A range whose start and end are the same day still matches that day's order.
            usr_infotab found = Assert.Single(bll.SearchEngagerInfos("陈", "", 0, "", "", new DateTime(2024, 5, 20), new DateTime(2024, 5, 20), ""));
            Assert.Equal(Candidate, found.USERID);
            // No match returns null, not an empty list.
            Assert.Null(bll.SearchEngagerInfos("陈", "", 0, "", "", new DateTime(2024, 5, 21), null, ""));
            Assert.Contains(DataAcess.UnderlingUserList("", PublicFunctions.JobhunterDepartID, "", 0, "", "", "", 0, "2,4", "", "", Enterprise), u => u.USERID == Candidate);
            Assert.Contains(bll.GetAuditedUser("陈应聘", 0, "", "", "本科", "", null, null), u => u.USERID == Candidate);
            Assert.Equal(Candidate, Assert.Single(bll.GetEngagerListByUUID(CandidateUuid)).USERID);

            string id = NewCandidate("周候选");
            usr_infotab me = bll.GetEngagerByID(id);
            me.USERCNAME = "周改名";
            Assert.Equal(id, bll.UpdateJobhunter(me, Recruiter));
            Assert.Equal(id, DataAcess.UpdateJobhunter(me));
            Assert.Equal("周改名", bll.GetEngagerByID(id).USERCNAME);
            // An unknown id is refused with "-1".
            Assert.Equal("-1", bll.UpdateJobhunter(new usr_infotab { USERID = "nobody" }, Recruiter));
            // The last argument becomes LOGINSTATUS, here 5.
            Assert.True(bll.UpdateEngagerAudition(id, "录用", "3", "5"));
            Assert.Equal(5, bll.GetEngagerByID(id).LOGINSTATUS);
            Assert.Contains(bll.GetAuditedUser("周改名", 0, "", "", "", "", null, null), u => u.USERID == id);
            Assert.False(bll.UpdateEngagerAudition("nobody", "", "", "0"));
        }

        [Fact]
        public void ReexamUnusedDeadAndDelete()
        {
            var bll = new EngagerBLL();
            string id = NewCandidate("吴复试");
            string uuid = bll.GetEngagerByID(id).UUID;
            Assert.False(bll.HasEngagerUnuse(uuid));
            // The re-exam is a new row with the same UUID, so the person now has two rows and one
            // unused.
            usr_infotab again = bll.AddReexamining(id, "9c5e3a7b1d2f4c8e0a2b4d6f8c0e2a41", "2024-06-08 14:00:00");
            Assert.NotEqual(id, again.USERID);
            Assert.Equal(uuid, again.UUID);
            Assert.Equal(2, bll.GetEngagerListByUUID(uuid).Count);
            Assert.True(bll.HasEngagerUnuse(uuid));

            // A dead row no longer counts as unused and drops out of search. Search can return
            // null, hence the empty list.
            Assert.True(DataAcess.JobhunterDead(again.USERID));
            Assert.False(bll.HasEngagerUnuse(uuid));
            Assert.DoesNotContain(bll.SearchEngagerInfos("吴复试", "", 0, "", "", null, null, "") ?? new List<usr_infotab>(), u => u.USERID == again.USERID);
            Assert.True(DataAcess.DeleteJobhunter(id, "", Recruiter));
            Assert.Null(bll.GetEngagerByID(id));
            // Deleting again fails, since the row is gone.
            Assert.False(DataAcess.DeleteJobhunter(id, "", Recruiter));
        }

        [Fact]
        public void ProcedureSharesWordsAndTalents()
        {
            Assert.Equal("陈应聘 初试", new EngagerBLL().GetProcedureByEngager("", Candidate).name);
            Assert.Null(new EngagerBLL().GetProcedureByEngager("", "nobody"));

            Assert.Equal("张面试", Assert.Single(DataAcess.GetJobhunterShareList(Candidate)).LeaderName);
            string id = NewCandidate("郑共享");
            Assert.True(DataAcess.UpdateJobhunterShare(new List<JobhunterShare> { new JobhunterShare { JobhunterID = id, LeaderID = Recruiter, LeaderName = "王招聘", IsShare = 1 } }));
            // The second update replaces the share rather than adding one: one entry remains, with
            // IsShare 0.
            Assert.True(DataAcess.UpdateJobhunterShare(new List<JobhunterShare> { new JobhunterShare { JobhunterID = id, LeaderID = Recruiter, LeaderName = "王招聘", IsShare = 0 } }));
            Assert.Equal(0, Assert.Single(DataAcess.GetJobhunterShareList(id)).IsShare);

            Assert.Equal("沟通能力", Assert.Single(DataAcess.WordList("", Candidate)).name);

            Assert.Equal(Candidate, Assert.Single(DataAcess.GetTalents(new TalentsPara { enterpriseid = Enterprise, keyword = "陈应" })).USERID);
            // start 1 skips the only match.
            Assert.Empty(DataAcess.GetTalents(new TalentsPara { enterpriseid = Enterprise, keyword = "陈应", start = 1 }));
            Assert.Equal(Candidate, DataAcess.TalentsKill(new TalentsKillPara { userid = Candidate, content = "三年经验" }));
            // TalentsKill returns the user id and stores the content on that user's row.
            Assert.Equal("三年经验", _f.Server.Store["usr_infotab"].Find("USERID", Candidate)["TalentsKill"]);
        }

        [Fact]
        public void JobsLocationsPositionsAndBroadcasts()
        {
            Assert.Contains(new JobPublishBLL().GetAllJob(), s => s.StationName == "软件工程师");
            Assert.Contains(DataAcess.GetStationList(Enterprise), s => s.StationID == "9c5e3a7b1d2f4c8e0a2b4d6f8c0e2a41");
            Assert.Contains(new EngagerBLL().GetStationList(), s => s.StationName == "软件工程师");
            Assert.Contains(DataAcess.GetLocation(), l => l.name == "朝阳区" && l.parentid == "110000");
            // Every location counts as a city.
            Assert.Equal(DataAcess.GetLocation().Count, new JobPublishBLL().GetAllCity().Count);

            var bll = new JobPublishBLL();
            string position = bll.WorkPostionAdd(new PositionData { name = "测试工程师", enterpriseid = Enterprise });
            Assert.Contains(bll.GetWorkPosition(new WorkPositionPara { enterpriseid = Enterprise }), p => p.id == position);
            // Broadcasting an existing position returns 1, an unknown one 0.
            Assert.Equal(1, bll.WorkPostionBroadCast(new BroadCastList { positionid = position }));
            Assert.Equal(0, bll.WorkPostionBroadCast(new BroadCastList { positionid = "nothing" }));
            Assert.NotNull(Assert.Single(bll.GetWorkPostionBroadCastList(new BroadCastPara { positionid = position })).ctime);
        }

        [Fact]
        public void CommentsAndMessages()
        {
            var bll = new CommentBLL();
            // A fresh theme, so the list holds only the comment made here.
            string theme = Guid.NewGuid().ToString("N");
            Comment made = bll.CommentCreate(Recruiter, theme, false, new Comment { content = "表达清楚", writer = Recruiter, targetuser = Candidate });
            Assert.NotNull(made.id);
            Assert.Equal("表达清楚", Assert.Single(bll.CommentList(Recruiter, theme, false)).content);
            // The same theme with the flag set holds nothing.
            Assert.Empty(bll.CommentList(Recruiter, theme, true));
            string engager = NewCandidate("孙评论");
            bll.EngagerCommentCreate(engager, new Comment { content = "感谢面试" });
            Assert.Equal("感谢面试", Assert.Single(bll.EngagerCommentList(engager)).content);
            Assert.Contains(bll.GetAllCommentMessage(Candidate), m => m.id == made.id && m.content == "表达清楚");
            Assert.Equal("陈应聘 已到场", Assert.Single(GetMessageBLL.GetMessageByDevice(Recruiter)).content);
        }

        [Fact]
        public void FilesUploadExistConvertResultsAndDocuments()
        {
            string id = NewCandidate("钱文件");
            string path = DataAcess.UploadFile("简历.docx", "3", id, new MemoryStream(Encoding.UTF8.GetBytes("resume")));
            // Uploads go to "upload/" followed by the user id and the file name.
            Assert.Equal("upload/" + id + "/简历.docx", path);
            Assert.True(FileBLL.ExistFile(path));
            Assert.False(FileBLL.ExistFile("upload/" + id + "/other.docx"));
            // The user's documents folder path ends with '/'.
            Assert.Equal("upload/" + id + "/", FileBLL.GetDocumentsPath(id));

            var bll = new EngagerBLL();
            Assert.True(bll.UpdateEngagerMatrial(id, new List<string> { path }));
            bll.SendMaterialChange(id, path);
            Assert.Equal(path, _f.Server.Store["MaterialChange"].Find("UserID", id)["FilePath"]);
            string job = bll.OfficeFileConvert(id, new List<string> { path });
            AsynResult done = Assert.Single(FileBLL.GetSpellList(id));
            // OfficeFileConvert returns the job id the result is listed under.
            Assert.Equal(job, done.id);
            Assert.Equal("upload/" + id + "/简历.pdf", done.result);
        }

        [Fact]
        public void FeedbackAndVersionRecords()
        {
            // A fresh user, so only these two entries exist.
            string user = Guid.NewGuid().ToString("N");
            var bll = new FeedBackBLL();
            Assert.NotNull(bll.FeedBackAdd(new FeedBack { userid = user, content = "画面偶尔卡顿" }));
            bll.FeedBackAdd(new FeedBack { userid = user, content = "声音小" });
            // Paging with start 1 skips the first entry, leaving the second.
            Assert.Equal(new[] { "声音小" }, bll.FeedBackGet(new FeedBackPara { userid = user, start = 1, limit = 5 }).Select(x => x.content));

            // The tick count makes the version unique per run.
            string version = "1.0." + Environment.TickCount;
            string id = VersionBLL.VersionInfoAppend(new VersionManage { version = version, memo = "修正登录" });
            Assert.Equal(id, Assert.Single(VersionBLL.VersionInfoGet(new VersionManagePara { version = version })).id);
        }

        [Fact]
        public void NetworkErrorIsAFailureNotASuccess()
        {
            string url = PublicFunctions.RemoteUrl;
            // Port 1 is not listening, so every request fails.
            PublicFunctions.RemoteUrl = "http://127.0.0.1:1/rest/1.0/hyb/";
            try
            {
                // Each failure must come back as false, null or 0, never as success.
                Assert.False(DataAcess.DeleteEnterprise(Enterprise));
                Assert.Null(DataAcess.AddUserInfo(new usr_infotab { USERID = "x", USERCNAME = "x", TELPHONE = "1" }));
                Assert.Equal(0, new JobPublishBLL().WorkPostionBroadCast(new BroadCastList { positionid = "x" }));
            }
            finally
            {
                PublicFunctions.RemoteUrl = url;
            }
            // With the address restored, the enterprise is still there, so the failed delete did
            // nothing.
            Assert.NotNull(DataAcess.GetEnterprise(Enterprise));
        }
    }
}
