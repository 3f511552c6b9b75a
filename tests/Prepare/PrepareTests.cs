/*
 * Runs the interview-preparation data layer against a record server started on port 8901 and
 * seeded from JSON. PublicFunction holds the logged-in user, the enterprise and the DataAcess
 * built by ReadSysConfig, so the constructor sets the first two and writes mainset.ini before that
 * read. One server serves the whole class and its store keeps every change. Tests therefore add
 * records under new names and phones, or put back what they alter, such as the station rows and
 * the password.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using RecordSystem.Model;
using RecordSystemPrepare.Main;
using TelreRioTerminalDAL;
using Xunit;

namespace WELRIVIO.Tests.Prepare
{
    /// <summary>
    /// The record server stand-in on 8901, the port 023 writes into its addresses (another run may hold it a moment;
    /// the portal port, which 023 does not call, is any free one).
    /// </summary>
    public class PrepareServerFixture : IDisposable
    {
        /// <summary>
        /// Set only once Start succeeds; the loop below keeps trying while it is null.
        /// </summary>
        public RecordServer.Server Server { get; }

        public PrepareServerFixture()
        {
            // Each attempt keeps port 8901 but moves the portal port to 40341 + i. Attempts 0 to
            // 59 retry after 500 ms, so the fixture gives up after about 30 s, when the exception
            // from attempt 60 escapes the filter.
            for (int i = 0; Server == null; i++)
            {
                var server = new RecordServer.Server(8901, 40341 + i);
                try
                {
                    server.Start();
                    Server = server;
                }
                catch (Exception) when (i < 60)
                {
                    Thread.Sleep(500);
                }
            }
        }

        public void Dispose()
        {
            // Stops the server once the class's tests have all run.
            Server.Stop();
        }
    }

    /// <summary>面试准备的作业：018 PublicFunction 的设置与 023 DataAcess，对着记录服务器替身（种子见 seed/*.json）</summary>
    public class PrepareTests : IClassFixture<PrepareServerFixture>
    {
        /// <summary>
        /// The logged-in user and enterprise ids; both must match records in the seed.
        /// </summary>
        private const string Me = "05cba60799b142bea3d8e39c29586faf";
        private const string Firm = "0616e33ca0b94f7ab8165229b6b92056";
        private const string LiMing = "7a3e0c1b52d04f0e9b1c6d2a8f4e5b01";     // 等待面试
        private const string SunGang = "7a3e0c1b52d04f0e9b1c6d2a8f4e5b06";    // 已面试，已审核
        private const string Job = "5f1d2c3b4a5e4d6c8b7a9e0f1d2c3b01";
        private readonly RecordServer.Server _server;
        private readonly DataAcess _dal;

        public PrepareTests(PrepareServerFixture fixture)
        {
            _server = fixture.Server;
            PublicFunction.LoginUserID = Me;
            PublicFunction.EnterpriseID = Firm;
            File.WriteAllText(Shared.RecordServerFixture.MainSetIni, "[RecordService]\nIP=127.0.0.1\n");
            PublicFunction.ReadSysConfig();
            // Taken after ReadSysConfig, which builds it from the settings just written.
            _dal = PublicFunction.DataAcess;
        }

        private static usr_infotab NewJobhunter(string name, string tel)
        {
            // The smallest candidate the server accepts: name, phone, enterprise and wanted job.
            return new usr_infotab { USERCNAME = name, TELPHONE = tel, ENTERPRISEID = Firm, WantedJob = Job };
        }

        [Fact]
        public void AddedCandidateIsCheckedListedUpdatedAndDeleted()
        {
            // An empty string means no candidate matches this name and phone; after the add, the
            // same check returns the new record's UUID.
            Assert.Equal("", _dal.CheckJobhunter(NewJobhunter("孙新人", "13911110001")));
            Error added = _dal.AddJobhunter(NewJobhunter("孙新人", "13911110001"));
            // error_code 1 marks success for add and update replies.
            Assert.Equal((1, "新增应聘者成功"), (added.error_code, added.error_msg));
            usr_infotab sun = _dal.GetJobhunterList("孙新人", "", "", "", "", Firm).Single();
            // The reply's request_id is the new candidate's USERID.
            Assert.Equal(added.request_id, sun.USERID);
            Assert.Equal(sun.UUID, _dal.CheckJobhunter(NewJobhunter("孙新人", "13911110001")));

            sun.USERCNAME = "孙改名";
            Assert.Equal(1, _dal.UpdateJobhunter(sun).error_code);
            Assert.Equal("孙改名", _dal.GetUserInfoByID(sun.USERID).USERCNAME);
            Assert.True(_dal.DeleteJobhunter(sun.USERID));
            Assert.DoesNotContain(_dal.GetJobhunterList("孙", "", "", "", "", Firm), u => u.USERID == sun.USERID);
        }

        [Fact]
        public void ListsFilterByStateVerdictAndOrderDate()
        {
            // The fifth argument is a comma-separated list of states; of the seeded candidates
            // matching the name, only one is in them.
            Assert.Equal(new[] { "7a3e0c1b52d04f0e9b1c6d2a8f4e5b02" }, _dal.GetJobhunterList("王", "", "", "", "2,5", Firm).Select(u => u.USERID));
            Assert.Equal(2, _dal.GetAuditedUser("赵强", -1, "", "", "", "", null, null, Firm).Count);
            // Both seeded records for this name are audited, but with a lower date bound only one
            // remains.
            Assert.Equal("2025-05-28 14:00:00", _dal.GetAuditedUser("赵强", -1, "", "", "", "", new DateTime(2025, 5, 25), null, Firm).Single().ORDERDATE);
        }

        [Fact]
        public void AuditionVerdictPutsTheCandidateAmongTheAudited()
        {
            string id = _dal.AddJobhunter(NewJobhunter("周终审", "13911110002")).request_id;
            Assert.Empty(_dal.GetAuditedUser("周终审", -1, "", "", "", "", null, null, Firm));
            Assert.True(_dal.UpdateJobhunterAudition(id, "录用", 1, 4));
            usr_infotab zhou = _dal.GetAuditedUser("周终审", -1, "", "", "", "", null, null, Firm).Single();
            // The numeric verdict 1 comes back as the string "1", and the login status as 4.
            Assert.Equal(("1", 4), (zhou.AUDITIONSTATE, zhou.LOGINSTATUS));
            // An unknown id returns false rather than throwing.
            Assert.False(_dal.UpdateJobhunterAudition("no-such-id", "录用", 1, 4));
        }

        [Fact]
        public void ReexamAddsARecordOfTheSamePersonAtTheOrderTime()
        {
            // The order time keeps minutes and drops seconds: 15:07:42 becomes 15:07.
            string when = PublicFunction.GetOrderDateTime(new DateTime(2025, 6, 3, 15, 7, 42));
            Assert.Equal("2025-06-03 15:07", when);
            usr_infotab again = _dal.AddReexamining(SunGang, Job, when);
            // A re-exam is a new record with its own USERID but the same UUID, so the lookup by
            // UUID finds two records.
            Assert.NotEqual(SunGang, again.USERID);
            Assert.Equal((when, Job), (again.ORDERDATE, again.WantedJob));
            Assert.Equal(2, _dal.GetJobhunterInfoByUUID(again.UUID).Count);
            // An unknown candidate gives null.
            Assert.Null(_dal.AddReexamining("no-such-id", Job, when));
        }

        [Fact]
        public void ACandidateMarkedDeadLeavesTheListButKeepsTheRecord()
        {
            string id = _dal.AddJobhunter(NewJobhunter("吴淘汰", "13911110003")).request_id;
            // Elimination hides the candidate from the list, while GetUserInfoByID still finds the
            // record.
            Assert.True(_dal.JobhunterEliminate(id));
            Assert.Empty(_dal.GetJobhunterList("吴淘汰", "", "", "", "", Firm));
            Assert.Equal("吴淘汰", _dal.GetUserInfoByID(id).USERCNAME);
        }

        [Fact]
        public void ReplyCodesBecomeErrors()
        {
            // Failed replies carry error_code 0 and the server's message, here for an empty name.
            Error e = _dal.AddJobhunter(NewJobhunter("", "13911110004"));
            Assert.Equal((0, "姓名、手机号输入有误"), (e.error_code, e.error_msg));
            // The phone belongs to a seeded user.
            Assert.Equal("手机号已被注册，请修改手机号", _dal.AddJobhunter(NewJobhunter("钱重号", "13900000001")).error_msg);
            // This seeded candidate still has an open record.
            Assert.Equal("已经存在非已面试或者已拒绝的记录，不允许再次添加记录", _dal.AddJobhunter(NewJobhunter("王芳", "13600000002")).error_msg);
            // This seeded candidate has already been interviewed.
            Assert.Equal("该应聘者已经被面试", _dal.AddJobhunter(NewJobhunter("孙刚", "13600000006")).error_msg);
            Error none = _dal.UpdateJobhunter(new usr_infotab { USERID = "no-such-id" });
            Assert.Equal((0, "修改应聘者失败"), (none.error_code, none.error_msg));
            Assert.Equal("手机号已被注册，请修改手机号", _dal.AddEnterpriseUser(new usr_infotab { USERNAME = "x", USERCNAME = "重号", TELPHONE = "13600000001", ENTERPRISEID = Firm }, Firm).error_msg);
            // An update carrying only USERID fails the name and phone check.
            Assert.Equal("姓名、手机号码输入有误", _dal.UpdateEnterpriseUser(new usr_infotab { USERID = Me }, Firm).error_msg);
        }

        [Fact]
        public void ResumeIsUploadedConvertedAndAnnounced()
        {
            string file = Path.GetFullPath("李明新简历.docx");
            File.WriteAllBytes(file, new byte[] { 0x50, 0x4b, 3, 4 });
            Assert.False(_dal.IsExistResume("李明新简历.docx"));
            // The returned server path is what the resume, conversion and announcement calls below
            // take.
            string path = _dal.UpLoadFile(file, LiMing);
            Assert.True(_dal.IsExistResume("李明新简历.docx"));

            Assert.True(_dal.UpdateResume(LiMing, new List<string> { path }));
            Assert.False(string.IsNullOrEmpty(_dal.OfficeFileConvert(LiMing, new List<string> { path })));
            // The spell list maps the uploaded path to the same path with a .pdf extension.
            Assert.Contains(_dal.GetSpellList(LiMing), r => r.filename == path && r.result == Path.ChangeExtension(path, ".pdf"));
            _dal.SendResumeChange(LiMing, path);
            // The announcement lands as a MaterialChange row holding the file path.
            Assert.Equal(path, _server.Store["MaterialChange"].Find("UserID", LiMing)["FilePath"]);
            Assert.False(string.IsNullOrEmpty(_dal.ConvertExcelResume(new ResumeInfo { filepath = path, enterpriseid = Firm })));
        }

        [Fact]
        public void JobListIsReadOnceAndThenServedFromTheJobCache()
        {
            // The cache file is deleted first so the first call must go to the server.
            string cache = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DB", "Job.xml");
            File.Delete(cache);
            var stations = _server.Store["StationType"];
            List<string> names = _dal.GetJobList(Firm).Select(j => j.StationName).ToList();
            Assert.Equal(stations.FindAll("ENTERPRISEID", Firm).Select(j => (string)j["StationName"]), names);
            var removed = stations.Items.ToList();
            // With the StationType table emptied, the second call can only be answered from the
            // cache.
            stations.Items.Clear();
            try
            {
                Assert.Equal(names, _dal.GetJobList(Firm).Select(j => j.StationName));
                // The cache does not hand one enterprise's jobs to another.
                Assert.Empty(_dal.GetJobList("other-enterprise"));
            }
            finally
            {
                // Restores the rows and deletes the cache so other tests reach the server again.
                stations.Items.AddRange(removed);
                File.Delete(cache);
            }
        }

        [Fact]
        public void LoginAndTerminalLoginCheckThePassword()
        {
            Assert.Equal("示例企业", _dal.GetUserEnterprise(new LoginPara { username = "hr02", password = "123456" }).EnterpriseName);
            // A wrong password gives null rather than an enterprise.
            Assert.Null(_dal.GetUserEnterprise(new LoginPara { username = "hr02", password = "x" }));
            // The token is the one seeded for this user.
            Assert.Equal("7a807ab7dd15dad9c2bb690df804a7a2", _dal.TerminalLogin(new CSLoginPara { username = "hr02", password = "123456", deviceid = "T1" }).token);
        }

        [Fact]
        public void PasswordChangeNeedsTheOldPassword()
        {
            // A wrong old password leaves the password unchanged.
            Assert.False(_dal.UpdateUserPwd("hr02", "wrong", "654321"));
            Assert.True(_dal.UpdateUserPwd("hr02", "123456", "654321"));
            Assert.NotNull(_dal.GetUserEnterprise(new LoginPara { username = "hr02", password = "654321" }));
            // Puts the original password back, since xUnit does not fix test order and the login
            // test expects it.
            Assert.True(_dal.UpdateUserPwd("hr02", "654321", "123456"));
        }

        [Fact]
        public void EnterpriseIsAddedAndDeleted()
        {
            string id = _dal.AddEnterprise(new Enterprise { ENTERPRISENAME = "新企业", ServerPath = "127.0.0.1:8901" });
            Assert.NotNull(_server.Store["Enterprise"].Find("ENTERPRISEID", id));
            Assert.True(_dal.DeleteEnterprise(id));
            // A second delete of the same id returns false.
            Assert.False(_dal.DeleteEnterprise(id));
        }

        [Fact]
        public void AddressBookUsersAreAddedUpdatedListedAndDeleted()
        {
            // The seed has exactly one HR user and one message user for this enterprise.
            Assert.Equal(new[] { "王招聘" }, _dal.GetHRListOfEnterprise(Firm).Select(u => u.USERCNAME));
            Assert.Equal(new[] { "赵电话" }, _dal.GetMsgListOfEnterprise(Firm).Select(u => u.USERCNAME));
            Error added = _dal.AddEnterpriseUser(new usr_infotab { USERNAME = "staff9", USERCNAME = "陈员工", TELPHONE = "13911110006", ENTERPRISEID = Firm }, Firm);
            Assert.Equal(1, added.error_code);
            usr_infotab chen = _dal.GetEnterpriseUserList(Firm).Single(u => u.USERID == added.request_id);
            chen.USERCNAME = "陈改名";
            Assert.Equal(1, _dal.UpdateEnterpriseUser(chen, Firm).error_code);
            Assert.Equal("陈改名", _dal.GetUserInfoByID(chen.USERID).USERCNAME);
            // Candidates are not listed among enterprise users.
            Assert.DoesNotContain(_dal.GetEnterpriseUserList(Firm), u => u.USERID == LiMing);
            Assert.True(_dal.DeleteEnterpriseUser(chen.USERID));
            // Unlike an eliminated candidate, a deleted user is gone and looks up as null.
            Assert.Null(_dal.GetUserInfoByID(chen.USERID));
        }

        [Fact]
        public void GradesCommentMessagesFeedbackAndSharing()
        {
            // The seeded grade for the audited candidate is 85.
            Assert.Equal(85, _dal.GetScoreAndComment(new CommentGradePara { JobhunterID = SunGang }).Single().Grade);
            Assert.Equal("孙刚 有新的评价", _dal.GetCommentMessageList(Me).Single().content);

            Assert.NotEmpty(_dal.AddFeedBack(new FeedBack { userid = Me, content = "列表太长" }));
            // The new feedback comes last in the first page of up to ten.
            Assert.Equal("列表太长", _dal.GetFeedBack(new FeedBackPara { userid = Me, start = 0, limit = 10 }).Last().content);

            Assert.True(_dal.UpdateJobhunterShare(new List<JobhunterShare> { new JobhunterShare { JobhunterID = SunGang, LeaderID = Me, LeaderName = "张面试", IsShare = 1 } }));
            Assert.Equal("张面试", _dal.GetJobhunterShareList(SunGang).Single().LeaderName);
        }

        [Fact]
        public void InterviewStartsStopsAndGivesTheCandidatesProcedureAndVideo()
        {
            var interview = new Interview { procedure = new Procedure { name = "李明 面试" }, participantlist = new List<usr_infotab> { new usr_infotab { USERID = LiMing } } };
            // StartInterview returns the procedure id, which is put back on the interview so the
            // stop below targets the same procedure.
            string id = _dal.StartInterview(interview);
            Assert.Equal(id, _dal.GetProcedureByJobhunter(LiMing).id);
            interview.procedure.id = id;
            // Stopping reports success as 0, unlike add and update, which use 1.
            Assert.Equal(0, _dal.StopInterview(interview).error_code);
            // A stopped procedure has status "3".
            Assert.Equal("3", _dal.GetProcedureByJobhunter(LiMing).status);

            Assert.Empty(_dal.GetInterviewVideoUrl(id, LiMing));
            // Setting LiveStreamPath directly in the server's store is enough for
            // GetInterviewVideoUrl to return that URL.
            _server.Store["usr_infotab"].Find("USERID", LiMing)["LiveStreamPath"] = "http://127.0.0.1/live/" + id + ".mp4";
            Assert.Equal(new[] { "http://127.0.0.1/live/" + id + ".mp4" }, _dal.GetInterviewVideoUrl(id, LiMing));
        }
    }
}
