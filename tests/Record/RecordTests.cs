/*
 * Tests of the record system's candidate list, job cache, interview flow and material handling
 * against the record server the shared fixture starts. xUnit builds a new instance for every test,
 * so each test gets a fresh enterprise id. The constructor writes that id and a fixed recruiter
 * into the static VarPublic values before any call. Candidate writes rows straight into the server
 * store, and the tests then go through DataAcess, InterviewBLL and ProcedureBLL. Some tests read
 * the store back to check what those calls wrote.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using RecordSystem.BLL;
using RecordSystem.Common;
using RecordSystem.Main;
using RecordSystem.Model;
using WELRIVIO.Tests.Shared;
using Xunit;

namespace WELRIVIO.Tests.Record
{
    /// <summary>面试记录 (016 through 014/015) against the record server stand-in; each test works in an enterprise of its own.</summary>
    [Collection("RecordServer")]
    public class RecordTests
    {
        private readonly RecordServer.Store _store;
        /// <summary>
        /// A new value per test instance, so rows seeded under it belong to this test alone.
        /// </summary>
        private readonly string _enterprise = Guid.NewGuid().ToString("N");

        public RecordTests(RecordServerFixture f)
        {
            _store = f.Server.Store;
            // VarPublic is static and shared by every test in the collection, so it is reset for
            // each test.
            VarPublic.RecruiterID = "05cba60799b142bea3d8e39c29586faf";
            VarPublic.EnterpriseID = _enterprise;
        }

        /// <summary>
        /// Adds a candidate row in the jobhunter department of this test's enterprise and returns
        /// the USERID that Add generated. state goes to LOGINSTATUS, audition to AUDITIONSTATE.
        /// Rows given the same uuid count as one person across exams, and leaving uuid out draws a
        /// new one.
        /// </summary>
        private string Candidate(string name, string phone, int state, string audition, string orderdate, string uuid = null)
        {
            var u = new Dictionary<string, object> { { "USERCNAME", name }, { "TELPHONE", phone }, { "ENTERPRISEID", _enterprise },
                { "DEPTID", VarPublic.JobhunterDepartID }, { "UUID", uuid ?? Guid.NewGuid().ToString("N") }, { "LOGINSTATUS", state },
                { "AUDITIONSTATE", audition }, { "ORDERDATE", orderdate } };
            return (string)_store["usr_infotab"].Add(u, "USERID")["USERID"];
        }

        [Fact]
        public void CandidatesAreTheWaitingOnesAndTheLatestReexamOfEachOtherPerson()
        {
            // Person U1 has a waiting row (state 2) and an older re-exam, so only the waiting row
            // is expected. Person U3 has three re-exam rows (state 4, audition "3"), and only the
            // one with the latest ORDERDATE is expected. The row with audition "1" is not a
            // re-exam and is dropped. The result is waiting, inInterview, latest, in that order.
            string waiting = Candidate("甲", "1", 2, "", "2025-06-02 09:00:00", "U1");
            string inInterview = Candidate("乙", "2", 5, "", "2025-06-02 10:00:00");
            Candidate("甲", "1", 4, "3", "2025-05-30 09:00:00", "U1");
            Candidate("丙", "3", 4, "3", "2025-05-20 09:00:00", "U3");
            string latest = Candidate("丙", "3", 4, "3", "2025-05-28 09:00:00", "U3");
            Candidate("丙", "3", 4, "3", "2025-05-25 09:00:00", "U3");
            Candidate("丁", "4", 4, "1", "2025-05-28 09:00:00");

            // Empty name, job, start and end filters.
            List<usr_infotab> list = DataAcess.GetEmployer("", "", "", "");
            Assert.Equal(new[] { waiting, inInterview, latest }, list.Select(u => u.USERID));
        }

        [Fact]
        public void StationsAreTakenFromTheServerOnceThenFromTheJobCache()
        {
            // With no cache file, the first GetJobList has to ask the server.
            File.Delete(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DB", "Job.xml"));
            _store["StationType"].Add(new Dictionary<string, object> { { "StationID", "J1" }, { "StationName", "架构师" },
                { "ParentID", "0" }, { "Level", 2 }, { "ENTERPRISEID", _enterprise } }, "StationID");
            StationType job = Assert.Single(frmMain.GetJobList());
            Assert.Equal("架构师", job.StationName);

            // The server no longer has the station, so the second call can only have found it in
            // Job.xml. All four fields must come back from the cache.
            _store["StationType"].Remove("ENTERPRISEID", _enterprise);
            job = Assert.Single(frmMain.GetJobList());
            Assert.Equal(new object[] { "J1", "架构师", "0", 2 }, new object[] { job.StationID, job.StationName, job.ParentID, job.Level });
        }

        [Fact]
        public void AddedCandidateIsListedAndAReexamIsAddedForTheSamePerson()
        {
            var jobhunter = new usr_infotab { USERCNAME = "张三", TELPHONE = "13700000001", ENTERPRISEID = _enterprise,
                DEPTID = VarPublic.JobhunterDepartID, WantedJob = "J1", ORDERDATE = "2025-07-01 09:00:00" };
            string id = DataAcess.AddJobhunter(jobhunter);
            // The same person added again while still waiting is refused with "-3".
            Assert.Equal("-3", DataAcess.AddJobhunter(jobhunter));
            usr_infotab listed = Assert.Single(DataAcess.GetEmployer("张三", "J1", "2025-07-01 00:00:00", "2025-07-01 23:59:59"));
            Assert.Equal(id, listed.USERID);

            // interviewed, and 面试整理 gives the verdict: re-exam
            _store["usr_infotab"].Update("USERID", id, new Dictionary<string, object> { { "LOGINSTATUS", 4 }, { "AUDITIONSTATE", "3" } });
            // Interviewed with a re-exam verdict, the row is still listed as this enterprise's
            // only candidate.
            Assert.Equal(id, Assert.Single(DataAcess.GetEmployer("", "", "", "")).USERID);
            // After the re-exam verdict a plain add is refused with "-2", and AddReexamining is
            // used instead.
            Assert.Equal("-2", DataAcess.AddJobhunter(jobhunter));
            usr_infotab again = DataAcess.AddReexamining(id, "J2", "2025-07-08 09:00:00");
            Assert.NotEqual(id, again.USERID);
            // The re-exam row is new but keeps the person's UUID, with the new job and order date.
            Assert.Equal(new[] { listed.UUID, "J2", "2025-07-08 09:00:00" }, new[] { again.UUID, again.WantedJob, again.ORDERDATE });
        }

        [Fact]
        public void InterviewStartsOnTheDeviceIsResumedAfterABreakAndStops()
        {
            // State 2 is a waiting candidate.
            string id = Candidate("李四", "13700000002", 2, "", "2025-07-01 10:00:00");
            var interview = new Interview { employer = DataAcess.GetUserInfoByID(VarPublic.RecruiterID), deviceid = "ROOM9", IsLive = true,
                participantlist = new List<usr_infotab> { DataAcess.GetUserInfoByID(id) },
                procedure = new Procedure { name = "李四面试", compere = "张面试" } };
            interview.procedure.id = InterviewBLL.StartInterview(interview);
            // 面试整理 (001) lists the interview's people: the recruiter as compere, then the candidate
            List<Participant> people = new AfterMeetingSystem.BLL.ParticipantBLL().GetParticipant(interview.procedure.id);
            Assert.Equal(new object[] { VarPublic.RecruiterID, true, id, false }, people.SelectMany(p => new object[] { p.id, p.is_compere }));
            // An error_code of 0 means the call succeeded.
            Assert.Equal(0, ProcedureBLL.StartProcedure(interview.procedure.id, "ROOM9").error_code);
            Assert.True(InterviewBLL.SetLiveStreamUrl(id, "http://127.0.0.1:1935/" + interview.procedure.id + ".mp4"));
            // LOGINSTATUS 5 is the in-interview state the candidate list shows.
            Assert.Equal(5, DataAcess.GetUserInfoByID(id).LOGINSTATUS);

            // the program ends before the interview is stopped
            Assert.Equal(interview.procedure.id, ProcedureBLL.GetExceptProcedure(id).id);
            // GetExceptProcedure finds the unfinished procedure by candidate, which is what lets
            // the device resume it.
            Assert.Equal(0, ProcedureBLL.ResumeProcedure(interview.procedure.id, "ROOM9").error_code);
            Assert.Equal(0, InterviewBLL.StopInterviewEx(interview).error_code);
            Assert.Null(ProcedureBLL.GetExceptProcedure(id));
            Assert.Equal("3", _store["Procedure"].Find("id", interview.procedure.id)["state"]);
            // Once stopped, the procedure's state is "3" and the candidate is back at 4, the
            // interviewed state.
            Assert.Equal(4, DataAcess.GetUserInfoByID(id).LOGINSTATUS);
        }

        [Fact]
        public void MaterialsAreCheckedListedConvertedAndNotified()
        {
            string id = Candidate("王五", "13700000003", 2, "", "2025-07-01 11:00:00");
            // The name holds a space and '&', so the path must reach the server intact for
            // ExistFile to match it.
            string file = "upload/" + id + "/王五 简历&1.docx";
            _store["UploadFile"].Add(new Dictionary<string, object> { { "path", file } });
            Assert.True(DataAcess.ExistFile(file));
            // ExistFile matches the whole path, not just the folder.
            Assert.False(DataAcess.ExistFile("upload/" + id + "/王五.docx"));

            Assert.True(DataAcess.UpdateMatrial(id, new List<string> { file }));
            Assert.Equal(new[] { file }, DataAcess.GetUserInfoByID(id).MATERIALS);
            DataAcess.OfficeFileConvert(id, new List<string> { file });
            AsynResult result = Assert.Single(DataAcess.GetSpellList(id));
            // State 1 with the same path and a .pdf extension in place of .docx.
            Assert.Equal(new object[] { 1, "upload/" + id + "/王五 简历&1.pdf" }, new object[] { result.state, result.result });
            DataAcess.SendMaterialChange(id, file);
            Assert.Equal(file, _store["MaterialChange"].Find("UserID", id)["FilePath"]);
        }
    }
}
