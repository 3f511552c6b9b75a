/*
 * Runs the after-meeting system's business and data-access classes end to end against the
 * in-memory record server held by RecordServerFixture. Tests read its Store directly to check what
 * was written, and write to it to set up cases. The constructor sets the static ApplicationObject
 * user and enterprise before every test, so the tests depend on running one at a time. Tests that
 * write use fresh ids from NewId, so their rows meet no stored record and no other test's rows.
 * The fixed ids in the constants point at user, department and procedure records already in the
 * store.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using AfterMeetingSystem.BLL;
using AfterMeetingSystem.DAL;
using RecordSystem.Model;
using WELRIVIO.Start.Common;
using WELRIVIO.Tests.Shared;
using Xunit;

namespace WELRIVIO.Tests.AfterMeetingBLL
{
    /// <summary>The jobs of 面试整理's BLL and DAL (001, 002), through their own classes, against the record server stand-in
    /// (seed/aftermeetingbll.json, aftermeeting.json). Items are written to procedures of their own.</summary>
    [Collection("RecordServer")]
    public class AfterMeetingBllTests
    {
        /// <summary>
        /// Ids of stored records that tests compare against: Me is the current user, Hr02 and
        /// Manager are users, HrDept is a department, and ZhouXiao, Assisted, Running and Others
        /// are used as procedure ids.
        /// </summary>
        private const string Me = "05cba60799b142bea3d8e39c29586faf", Enterprise = "0616e33ca0b94f7ab8165229b6b92056";
        private const string Hr02 = "7a3c1e5b9d2f4a6c8e0b1d3f5a7c9e21", Manager = "e4b0c1d2e3f4450617283940a1b2c301", HrDept = "bbc756b34ff34953b805a4f9bfd3a9ed";
        private const string ZhouXiao = "c9d0c1d2e3f4450617283940a1b2c301", Assisted = "e4b0c1d2e3f4450617283940a1b2c311";
        private const string Running = "e4b0c1d2e3f4450617283940a1b2c312", Others = "e4b0c1d2e3f4450617283940a1b2c313";
        private readonly RecordServerFixture _f;

        /// <summary>
        /// xUnit builds a new instance for each test, so this resets the user to Me after tests
        /// that switch it (the first test switches to Hr02).
        /// </summary>
        public AfterMeetingBllTests(RecordServerFixture f)
        {
            _f = f;
            ApplicationObject.UserId = Me;
            ApplicationObject.EnterPriseId = Enterprise;
        }

        private static string NewId()
        {
            // The "N" format gives 32 hex digits with no hyphens, the same shape as the fixed ids
            // above.
            return Guid.NewGuid().ToString("N");
        }

        private Dictionary<string, object> Stored(string collection, string id)
        {
            // User rows are keyed by USERID and every other collection by "id".
            // RecordAddressTakesTheLocalFileFirst writes into the returned dictionary and expects
            // the BLL to see the change.
            return _f.Server.Store[collection].Find(collection == "usr_infotab" ? "USERID" : "id", id);
        }

        private string NewCandidate(string name)
        {
            // Adds a user row in the current enterprise with a fixed department, a new UUID,
            // LOGINSTATUS 4 and an empty AUDITIONSTATE. "USERID" names the key column, and the id
            // is read back from the returned row; tests build "upload/<id>/" paths from it.
            return (string)_f.Server.Store["usr_infotab"].Add(new Dictionary<string, object> { { "USERCNAME", name }, { "ENTERPRISEID", Enterprise },
                { "DEPTID", "3e5534e9d33142b7a650b2489fc03fe5" }, { "UUID", NewId() }, { "LOGINSTATUS", 4 }, { "AUDITIONSTATE", "" } }, "USERID")["USERID"];
        }

        [Fact]
        public void OrganisationDepartmentsUsersLeadersAudienceAndGuests()
        {
            // The leader and department lookups below are answered for Hr02, whose single direct
            // leader is Manager.
            ApplicationObject.UserId = Hr02;
            Assert.Equal(new[] { "总经办", "人力资源部", "电话预约组" }, DataAcess.GetAllDepartMement().Select(d => d.name));
            Assert.Equal(new[] { "王招聘" }, DataAcess.GetUserOfDepart(HrDept).Select(u => u.name));
            Assert.Contains(DataAcess.GetAllUser(), u => u.name == "赵电话");
            Assert.DoesNotContain(DataAcess.GetAllUser(), u => u.name == "陈应聘");
            Assert.Equal("刘经理", Assert.Single(OragizeHelper.GetDirectLeader()).name);
            Assert.Equal(Manager, Assert.Single(UserBLL.GetDirectLeaders()).id);
            Assert.Equal("王招聘", UserBLL.GetUserInfoByID(Hr02).USERCNAME);
            Assert.Equal("王招聘", UserBLL.GetUserCNameByUserID(Hr02));
            Assert.Contains(UserBLL.GetTelphoneBookData(), u => u.USERCNAME == "赵电话");
            // An error_code of 0 means success; the next line checks that the Audience row was
            // written for procedure Others with Manager's id.
            Assert.Equal(0, OragizeHelper.SetAudience(new List<User> { new User { id = Manager, name = "刘经理" } }, Others).error_code);
            Assert.Equal(Manager, _f.Server.Store["Audience"].Find("procedure_id", Others)["id"]);
            // AddGuest returns the role row, and UpdateGuest returns the same USERID; the rename
            // must then show through UserBLL.
            usr_roletab guest = DataAcess.AddGuest(new usr_infotab { USERCNAME = "访客甲", TELPHONE = "13766660001" });
            Assert.Equal("Guest", guest.ROLEID);
            Assert.Equal(guest.USERID, DataAcess.UpdateGuest(new usr_infotab { USERID = guest.USERID, USERCNAME = "访客乙", TELPHONE = "13766660001" }));
            Assert.Equal("访客乙", UserBLL.GetUserInfoByID(guest.USERID).USERCNAME);
        }

        [Fact]
        public void CandidatesUpdateAuditMaterialsNoticeStationsReexamAndRatings()
        {
            // One candidate is taken through a chain in which each step reads what the one before
            // it wrote. The phone updated here is found again by the audited-user search on the
            // name.
            var bll = new EngagerBLL();
            string id = NewCandidate("钱新");
            usr_infotab candidate = bll.GetEngagerByID(id);
            candidate.TELPHONE = "13766660003";
            Assert.Equal(id, bll.UpdateJobhunter(candidate, Me));
            Assert.True(bll.UpdateEngagerAudition(id, "通过", "3", "4"));
            Assert.Equal("13766660003", Assert.Single(bll.GetAuditedUser("钱新", 0, "", "", "", "", null, null)).TELPHONE);
            Assert.True(bll.UpdateEngagerMatrial(id, new List<string> { "upload/" + id + "/简历.docx" }));
            // SendMaterialChange is checked through the MaterialChange row it leaves, keyed by the
            // file path.
            bll.SendMaterialChange(id, "upload/" + id + "/简历.docx");
            Assert.Equal(id, _f.Server.Store["MaterialChange"].Find("FilePath", "upload/" + id + "/简历.docx")["UserID"]);
            StationType station = bll.GetStationList().First(s => s.StationName == "测试工程师");
            // Before AddReexamining, the UUID has no unused record and the check is false. After
            // it, the check is true, so these three lines must stay in this order.
            Assert.False(bll.HasEngagerUnuse(candidate.UUID));
            Assert.Equal(station.StationID, bll.AddReexamining(id, station.StationID, "2026-12-30 09:00:00").WantedJob);
            Assert.True(bll.HasEngagerUnuse(candidate.UUID));
            // The materials saved by UpdateEngagerMatrial above come back on the candidate's row
            // in the UUID listing.
            Assert.Equal(new[] { "upload/" + id + "/简历.docx" }, bll.GetEngagerListByUUID(candidate.UUID).Single(u => u.USERID == id).MATERIALS);
            // Reads a stored rating of a fixed jobhunter id, not the candidate made above.
            Assert.Equal(85, Assert.Single(UserBLL.CommentGet(new CommentGradePara { JobhunterID = "7a3e0c1b52d04f0e9b1c6d2a8f4e5b06" })).Grade);
        }

        [Fact]
        public void FilesExistConversionResultsAndDocumentsPath()
        {
            string id = NewCandidate("孙文件");
            // The first path exists in the store; the fresh candidate has no files yet.
            Assert.True(FileBLL.ExistFile("upload/7a3e0c1b52d04f0e9b1c6d2a8f4e5b01/李明简历.docx"));
            Assert.False(FileBLL.ExistFile("upload/" + id + "/简历.docx"));
            Assert.Equal("upload/" + id + "/", FileBLL.GetDocumentsPath(id));
            var bll = new EngagerBLL();
            // Each conversion request must yield a result. GetSpellList then lists the .pdf of
            // each source under the same folder and base name, in the order the two requests were
            // made.
            Assert.NotEmpty(bll.OfficeFileConvert(id, new List<string> { "upload/" + id + "/简历.docx" }));
            Assert.NotEmpty(bll.ResumeUpload(id, new List<string> { "upload/" + id + "/作品.pptx" }));
            Assert.Equal(new[] { "upload/" + id + "/简历.pdf", "upload/" + id + "/作品.pdf" }, FileBLL.GetSpellList(id).Select(r => r.result));
        }

        [Fact]
        public void SharingListsUpdateRightsFromWordsAndAddressUser()
        {
            string jobhunter = NewId();
            // Two share rows for a fresh jobhunter: one shared and one not. Both are listed by
            // jobhunter, and filtering by Manager leaves only Manager's row.
            Assert.True(JobhunterShareBLL.UpdateJobhunterShare(new List<JobhunterShare> {
                new JobhunterShare { JobhunterID = jobhunter, LeaderID = Me, LeaderName = "张面试", IsShare = 1 },
                new JobhunterShare { JobhunterID = jobhunter, LeaderID = Manager, LeaderName = "刘经理", IsShare = 0 } }));
            Assert.Equal(2, JobhunterShareBLL.GetJobhunterShareList(jobhunter).Count);
            Assert.Equal("刘经理", Assert.Single(JobhunterShareBLL.GetJobhunterShareListEx(jobhunter, Manager)).LeaderName);
            // One right per word of the user: the word's id and name.
            Segauthorise right = Assert.Single(JobhunterShareBLL.GetShareRight("7a3c1e5b9d2f4a6c8e0b1d3f5a7c9e23"));
            // The three fields are compared as one array so that a mismatch shows them all.
            Assert.Equal(new object[] { "9c5e3a7b1d2f4c8e0a2b4d6f8c0e2a61", "沟通能力", 1 }, new object[] { right.SentenceID, right.SentenceName, right.HasRight });
            var added = new usr_infotab { USERCNAME = "共享人", TELPHONE = "13766660002" };
            // AddUserInfo returns the new USERID. The stored row gets ENTERPRISEID from
            // ApplicationObject although the object passed sets none.
            Assert.Equal(Enterprise, Stored("usr_infotab", JobhunterShareBLL.AddUserInfo(added))["ENTERPRISEID"]);
        }

        [Fact]
        public void InterviewRecordStreamCategoriesComponentSaveAndBookmark()
        {
            var bll = new ProcedureBLL();
            Assert.True(bll.TestConnection());
            // The stream address is the local record path plus the procedure id and ".mp4".
            Assert.Equal("http://127.0.0.1/record/" + ZhouXiao + ".mp4", bll.GetProcedueRecordStream(ZhouXiao));
            Assert.Equal(new[] { "初试", "复试" }, bll.GetCategory().Select(t => t.name));
            RetComponentProcedure component = bll.ComponentProcedureShow(ZhouXiao);
            Assert.Equal("面试：周晓", component.procedure.name);
            Assert.Equal(new[] { "张面试", "周晓" }, component.participantlist.Select(p => p.name));
            // Saving a known procedure sets its status to "4"; an unknown id gives false.
            Assert.True(bll.ProcedureSave(Others));
            Assert.Equal("4", Stored("Procedure", Others)["status"]);
            Assert.False(bll.ProcedureSave(NewId()));
            // SetTick stores the given value, here 95, in the procedure's tick field.
            bll.SetTick(1, Others, 95);
            Assert.Equal(95, Stored("Procedure", Others)["tick"]);
        }

        [Fact]
        public void RecordAddressTakesTheLocalFileFirst()
        {
            var bll = new ProcedureBLL();
            // Only [taskid] of the pattern is replaced by the procedure id; "[time]" stays literal
            // in the name.
            string local = Running + "_[time]";     // tests/App.config: StoreFilePattern [taskid]_[time]
            // The file is made in the working directory. While it exists, both calls return it
            // ahead of any other address.
            File.WriteAllText(local, "");
            try
            {
                Assert.Equal(local, bll.GetProcedureRecordUrl(Running));
                Assert.Equal(new[] { local }, bll.GetProcedureRecordUrlArr(null, Running, Me));
            }
            finally
            {
                // Removed in finally, so that a failed assertion leaves no file behind to be found
                // by a later run.
                File.Delete(local);
            }
            // With no local file, a user who has a LiveStreamPath gets that path back as the only
            // address.
            string candidate = NewCandidate("冯直播");
            Stored("usr_infotab", candidate)["LiveStreamPath"] = "rtmp://127.0.0.1/live/" + candidate;
            Assert.Equal(new[] { "rtmp://127.0.0.1/live/" + candidate }, bll.GetProcedureRecordUrlArr(null, Running, candidate));
        }

        [Fact]
        public void SearchKeepsTheRecordedProceduresTheUserLedOrAssisted()
        {
            var bll = new ProcedureBLL();
            // Over December 2026 the search keeps the recorded procedures the current user led or
            // assisted; the trailing comments say why each id is in or out.
            List<string> found = bll.SearchProcedure(new DateTime(2026, 12, 1), new DateTime(2026, 12, 31), null, null, null, null).list.Select(p => p.id).ToList();
            Assert.Contains(ZhouXiao, found);
            Assert.Contains(Assisted, found);                                   // state 100, assisted
            Assert.DoesNotContain(Running, found);                              // state 2
            Assert.DoesNotContain(Others, found);                               // neither led nor assisted
            // The third argument filters by name, which leaves only the assisted procedure.
            Assert.Equal(new[] { Assisted }, bll.SearchProcedure(new DateTime(2026, 12, 1), new DateTime(2026, 12, 31), "郑凯", null, null, null).list.Select(p => p.id));
        }

        [Fact]
        public void SearchWithoutDatesCoversAllOfToday()
        {
            string id = NewId();
            // A procedure led by Me that starts now, with state "3".
            _f.Server.Store["Procedure"].Add(new Dictionary<string, object> { { "id", id }, { "name", "今日面试" }, { "compere", Me }, { "state", "3" },
                { "start_time", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") } });
            // Null dates must cover today; Single also shows that no other procedure of that name
            // is found.
            Assert.Equal(id, Assert.Single(new ProcedureBLL().SearchProcedure(null, null, "今日面试", null, null, null).list).id);
        }

        [Fact]
        public void ThemeSearchOfAPeriodAndOneTheme()
        {
            // The end is at 23:59:59, so all of the 11th is inside the period.
            DateTime from = new DateTime(2026, 12, 10), to = new DateTime(2026, 12, 11, 23, 59, 59);
            // Two themes of ZhouXiao fall in the period. With the start moved to the 11th, none is
            // left, so both lie on the 10th.
            Assert.Equal(2, LinkThemeBLL.SearchThemeList(from, to, ZhouXiao).total);
            // Adding a keyword and the user narrows the list to the theme with id "d2".
            Assert.Equal("d2", Assert.Single(LinkThemeBLL.SearchThemeList(from, to, "周晓", "项目", Me, null).list).id);
            Assert.Equal(0, LinkThemeBLL.SearchThemeList(from.AddDays(1), to, ZhouXiao).total);
            Assert.Equal("面试：吴敏", LinkThemeBLL.GetThemeSift("d3").procedure_name);
        }

        [Fact]
        public void ParticipantsSetAndListed()
        {
            string pro = NewId();
            // SetParticipant returns the participant's id, and is_compere is kept for
            // ParticipantBLL.
            Assert.Equal(Manager, OragizeHelper.SetParticipant(new Participant { id = Manager, name = "刘经理", is_compere = true }, pro));
            Assert.Equal("刘经理", Assert.Single(OragizeHelper.GetUserOfProcedure(null, pro)).name);
            Assert.True(Assert.Single(ParticipantBLL.GetParticipantListByid(pro)).is_compere);
        }

        [Fact]
        public void NotesSummaryAndSummaryHtml()
        {
            // With false, UpdateNote replaces the user's note: the third call overwrites the
            // first. With true it stores the summary apart from it.
            var bll = new NoteBLL();
            bll.UpdateNote(Others, new Note { content = "逻辑清晰", writer = "张面试" }, false);
            bll.UpdateNote(Others, new Note { content = "建议录用", writer = "张面试" }, true);
            bll.UpdateNote(Others, new Note { content = "逻辑清晰，表达流畅", writer = "张面试" }, false);
            Assert.Equal("逻辑清晰，表达流畅", Assert.Single(bll.GetNoteByID(Others, false)).content);
            Assert.Equal("建议录用", Assert.Single(bll.GetNoteByID(Others, true)).content);
            // Test writes each segment name into summary_html as a <p> paragraph.
            bll.Test(Others, new[] { new Segment { name = "面试纪要" } });
            Assert.Contains("<p>面试纪要</p>", (string)Stored("Procedure", Others)["summary_html"]);
        }

        [Fact]
        public void SpeechesCreateUpdateListDelete()
        {
            var bll = new SpeechBll();
            string pro = NewId();
            Speech made = bll.CreateSpeech(new Speech { speakername = "张面试", content = "你好" }, pro);
            made.content = "你好，请坐";
            bll.UpdateSpeechs(new List<Speech> { made });
            Assert.Equal("你好，请坐", Assert.Single(bll.GetAllSpeechInfoByProID(pro)).content);
            Assert.True(bll.DeleteSpeech(pro, made.id));
            // The second delete of the same id reports false, since the speech is already gone.
            Assert.False(bll.DeleteSpeech(pro, made.id));
            Assert.Empty(bll.GetAllSpeechInfoByProID(pro));
        }

        [Fact]
        public void QuestionsOfAProcedureAreTheDistinctSentenceIdsOfItsSpeeches()
        {
            // The ids come in the order of their first appearance, not sorted.
            Assert.Equal(new[] { "2", "1" }, new SpeechBll().GetAllQuetionByProID(Assisted));
        }

        [Fact]
        public void KeyMarksOfTheBllAndKeywordRecordsOfTheDal()
        {
            var bll = new KeyMarkBLL();
            string pro = NewId();
            // A mark made through the BLL and a record added through the DAL for the same
            // procedure. The DAL record, given "e4s2", is also listed under that id.
            KeyMark mark = bll.CreateKeyMark(new KeyMark { keyword = 1, keyword_name = "亮点", timestamp = "00:01:00" }, pro);
            KeyMark record = DataAcess.AddKeyWordRecord(new KeyMark { keyword = 2, keyword_name = "疑点" }, pro, "e4s2");
            Assert.Equal("疑点", Assert.Single(bll.GetAllKeyMarkInfoByProID("e4s2")).keyword_name);
            mark.timestamp = "00:02:00";
            bll.UpdateKeyMarks(new List<KeyMark> { mark });
            record.keyword_name = "存疑";
            KeyWordRecordHelper.UpdateKeyWordRecord(record, pro);
            // Both rows are listed in the order made. The DAL record has no timestamp, hence the
            // trailing space.
            Assert.Equal(new[] { "亮点 00:02:00", "存疑 " }, bll.GetAllKeyMarkInfoByProID(pro, "").Select(k => k.keyword_name + " " + k.timestamp));
            Assert.True(bll.DeleteKeyMark(pro, mark.id));
            Assert.False(bll.DeleteKeyMark(pro, mark.id));
        }

        [Fact]
        public void ThemesAndWorkItemsDealSearchRelateDelete()
        {
            var bll = new ThemeBLL();
            string pro = NewId();
            Theme theme = bll.CreateTheme(new Theme { name = "项目经历", type = "0", state = "0" }, pro);
            theme.memo = "订单系统";
            bll.UpdateTheme(theme, pro);
            // UpdateWork returns the stored work with its new memo.
            Assert.Equal("补充材料", bll.UpdateWork(new Work { id = theme.id, name = "项目经历", memo = "补充材料", state = "0" }, pro).memo);
            // Assigns worker Manager, state "1", an end date and a memo. The search by worker and
            // state then finds the theme with the worker's name filled in.
            bll.DealWork(pro, theme.id, Manager, "1", "2026-12-20", "跟进");
            Theme dealt = Assert.Single(bll.SearchTheme(pro, Manager, null, "1"));
            Assert.Equal(new[] { "刘经理", "2026-12-20", "跟进" }, new[] { dealt.worker_name, dealt.end_time, dealt.memo });
            // An end-date bound of the 19th excludes work due on the 20th.
            Assert.Empty(bll.SearchTheme(pro, Manager, null, "1", null, "2026-12-19"));
            // A memo containing "&" must come back unchanged.
            bll.DealWork(pro, theme.id, Manager, "1", "2026-12-20", "跟进 & 复试");
            Assert.Equal("跟进 & 复试", Assert.Single(bll.SearchTheme(pro, Manager, null, "1")).memo);
            // ThemeRelate turns true only once another theme links to this one through link_id.
            Assert.False(bll.ThemeRelate(theme.id));
            bll.CreateTheme(new Theme { name = "复盘", link_id = theme.id }, pro);
            Assert.True(bll.ThemeRelate(theme.id));
            // Deleting leaves the linked theme, which is still listed for the procedure.
            Assert.True(bll.DeleteTheme(pro, theme.id));
            Assert.False(bll.DeleteTheme(pro, theme.id));
            Assert.Equal(new[] { "复盘" }, bll.GetAllThemeInfoByProID(pro).Select(t => t.name));
        }

        [Fact]
        public void ThemeTemplatesCreateUpdateWorkListDelete()
        {
            var bll = new Sys_themeBLL();
            Sys_theme made = bll.CreateThemeTemplate(new Sys_theme { name = "技术深挖", type = 1, owner = "1", user_id = Me });
            // The new template is listed after the two stored ones.
            Assert.Equal(new[] { "自我介绍", "项目经历", "技术深挖" }, bll.GetThemeTemplate().Select(t => t.name));
            made.name = "技术追问";
            bll.UpdateThemeTemplate(made.id, made);
            string pro = NewId();
            new ThemeBLL().CreateTheme(new Theme { name = "技术追问", worker_id = Manager }, pro);
            // The template was renamed to the theme's name before the theme was made; the worker's
            // single work item carries the template's id.
            Assert.Equal(made.id, Assert.Single(bll.GetWorkList(pro, Manager)).id);
            Assert.True(bll.DeleteThemeTemplate(made.id));
            Assert.False(bll.DeleteThemeTemplate(made.id));
            // The filter (0, "0") leaves only the first stored template.
            Assert.Equal(new[] { "自我介绍" }, bll.GetThemeTemplate(0, "0").Select(t => t.name));
        }

        [Fact]
        public void DeletesWithoutAReplyFail()
        {
            string url = ApplicationObject.RemoteUrl;
            // Nothing listens on port 1, so each delete gets no reply and must return false. The
            // finally block restores the address for later tests.
            ApplicationObject.RemoteUrl = "http://127.0.0.1:1/rest/1.0/hyb/";
            try
            {
                Assert.False(new KeyMarkBLL().DeleteKeyMark(ZhouXiao, "f1"));
                Assert.False(new KeywordBLL().DeleteKeyword(1));
                Assert.False(new Sys_themeBLL().DeleteThemeTemplate(1));
            }
            finally
            {
                ApplicationObject.RemoteUrl = url;
            }
        }

        [Fact]
        public void CommentsAndCommentMessages()
        {
            var bll = new CommentBLL();
            string pro = NewId(), engager = NewId();
            // A comment created with true is listed only with true. Its target user Manager then
            // finds it among their comment messages.
            Comment made = bll.CommentCreate(Me, pro, true, new Comment { content = "总体良好", writer = "张面试", targetuser = Manager });
            Assert.Equal("总体良好", Assert.Single(bll.CommentList(Me, pro, true)).content);
            Assert.Empty(bll.CommentList(Me, pro, false));
            bll.EngagerCommentCreate(engager, new Comment { content = "谢谢" });
            Assert.Equal("谢谢", Assert.Single(bll.EngagerCommentList(engager)).content);
            Assert.Contains(bll.GetAllCommentMessage(Manager), m => m.id == made.id && m.content == "总体良好");
        }

        [Fact]
        public void WordsAddListUsedDelete()
        {
            // Words are kept per owner id, so a fresh owner sees only the words made here.
            string owner = NewId();
            Word made = WordBLL.AddWord(new Word { name = "敷衍", userid = owner });
            WordBLL.AddWord(new Word { name = "推脱", userid = owner });
            Assert.Equal(new[] { "敷衍", "推脱" }, WordBLL.GetWords(owner).Select(w => w.name));
            Assert.True(WordBLL.IsWordUsed("敷衍"));
            // DelWord takes the numeric id, parsed from the string id. An error_code of 0 is
            // success, after which the word counts as unused.
            Assert.Equal(0, WordBLL.DelWord(int.Parse(made.id)).error_code);
            Assert.False(WordBLL.IsWordUsed("敷衍"));
            // DelWordOfUser removes the owner's remaining word.
            Assert.Equal(0, WordBLL.DelWordOfUser(owner).error_code);
            Assert.Empty(WordBLL.GetWords(owner));
        }

        [Fact]
        public void KeywordsTypesAndStationMapping()
        {
            var bll = new KeywordBLL();
            Keyword made = bll.CreateKeyword(new Keyword { name = "有条理", type = 1 });
            // CreateKeyword stamps the keyword with the current enterprise.
            Assert.Contains(bll.GetKeyword(), k => k.id == made.id && k.enterpriseid == Enterprise);
            made.name = "条理清楚";
            bll.UpdateKeyword(made.id.ToString(), made);
            Assert.Equal("条理清楚", bll.GetKeyword().Single(k => k.id == made.id).name);
            // A new keyword that no record uses counts as not existing for this check.
            Assert.False(bll.IsKeyWordExisit(made.id));
            Assert.True(bll.IsKeyWordExisit(1));                                // marked in seed/aftermeeting.json
            Assert.True(bll.DeleteKeyword(made.id));
            Assert.False(bll.DeleteKeyword(made.id));
            Assert.Equal(new[] { "正面", "负面" }, bll.GetKeywordType("0").Select(t => t.name));
            // A station id maps to its keyword ids, in the order 1, 2.
            Assert.Equal(new[] { 1, 2 }, bll.GetListByKeyWord("5f1d2c3b4a5e4d6c8b7a9e0f1d2c3b01").Select(s => s.KeywordID));
        }

        [Fact]
        public void QuestionTemplatesAddUpdateUsedDelete()
        {
            var bll = new QuestionBLL();
            // CreateQuestionType returns the id as a string, so the list is matched by
            // id.ToString().
            string id = bll.CreateQuestionType(new QuestionType { name = "职业规划", content = "三年后的你？" });
            QuestionType made = bll.GetQuestionList().Single(q => q.id.ToString() == id);
            made.content = "五年后的你？";
            // Update and delete return the number of rows changed: 1, then 0 for an id already
            // deleted.
            Assert.Equal(1, bll.UpdateQuestionType(id, made));
            Assert.Equal("五年后的你？", bll.GetQuestionList().Single(q => q.id == made.id).content);
            Assert.False(bll.IsQuestionTypeExisit(made.id));
            Assert.True(bll.IsQuestionTypeExisit(1));                           // asked in a seeded speech
            Assert.Equal(1, bll.DeleteQuestionType(id));
            Assert.Equal(0, bll.DeleteQuestionType(id));
        }

        [Fact]
        public void MaterialsUploadDeleteAndRecordingFiles()
        {
            var bll = new ProcedureMaterialBLL();
            string pro = NewId();
            // The material is uploaded, listed once, deleted, and a second delete gives false.
            Assert.True(bll.UploadMaterial(pro, new Material { name = "笔试卷.pdf", memo = "笔试", type = 2 }));
            Material made = Assert.Single(bll.GetAllMaterial(pro));
            Assert.True(bll.DeleteMaterial(pro, made.id));
            Assert.False(bll.DeleteMaterial(pro, made.id));
            Assert.Empty(bll.GetAllMaterial(pro));
            // A recording-file row is written straight into the store for GetRecRecordFiles to
            // find by proid.
            _f.Server.Store["RecRecordFile"].Add(new Dictionary<string, object> { { "proid", pro }, { "filename", pro + ".mp3" } });
            Assert.Equal(pro + ".mp3", Assert.Single(new RectRecordBLL().GetRecRecordFiles(pro)).filename);
        }

        [Fact]
        public void FeedbackAddedAndRead()
        {
            var bll = new FeedBackBLL();
            string user = NewId();
            Assert.NotNull(bll.FeedBackAdd(new FeedBack { userid = user, content = "希望能批量导出" }));
            // Feedback is read back by user id, with a limit of 10 rows.
            Assert.Equal("希望能批量导出", Assert.Single(bll.FeedBackGet(new FeedBackPara { userid = user, limit = 10 })).content);
        }

        [Fact]
        public void PushMessagesOfTheUser()
        {
            Assert.Equal("周晓 的面试记录已整理", Assert.Single(GetMessageBLL.GetMessageByDevice(Me)).content);
        }

        [Fact]
        public void SmsCodeIsSent()
        {
            // A code of 0 is success, and the store keeps the generated random value for that
            // phone number.
            Assert.Equal(0, MobileInform.GetMessage(new MobileShortMsg { phonenum = "13766660004", operatetype = "1" }).code);
            Assert.NotNull(_f.Server.Store["MobileShortMsg"].Find("phonenum", "13766660004")["random"]);
        }

        [Fact]
        public void JidAndIdsLookedUpEitherWay()
        {
            // The JID is the procedure id plus "@conference.recordserver"; each call fills the
            // half it was not given.
            const string jid = ZhouXiao + "@conference.recordserver";
            Assert.Equal(ZhouXiao, CommonUse.GetJIDOrIDS(jid, null, null, null).ids);
            Assert.Equal(jid, CommonUse.GetJIDOrIDS(null, ZhouXiao, null, null).jid);
        }

        [Fact]
        public void DalLoginTokenAndKeywordTemplates()
        {
            // Login succeeds only with the matching password.
            Assert.True(DataAcess.LoginServer("hr02", "123456"));
            Assert.False(DataAcess.LoginServer("hr02", "wrong"));
            Keyword made = DataAcess.AddKeyWord(new Keyword { name = "稳重", type = 2 });
            Assert.Contains(DataAcess.GetAllKeyWord(2), k => k.id == made.id);
            made.name = "沉稳";
            // The DAL keyword id is nullable, hence .Value.
            DataAcess.UpdateKeyWord(made.id.Value, made);
            Assert.Equal("沉稳", DataAcess.GetAllKeyWord().Single(k => k.id == made.id).name);
            // Type filter 1 gives one type; with no filter, all three are returned.
            Assert.Equal(new[] { "表达" }, DataAcess.GetAllKeyWordType(1).Select(t => t.name));
            Assert.Equal(3, DataAcess.GetAllKeyWordType().Count);
        }
    }
}
