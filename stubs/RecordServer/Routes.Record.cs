// Part of the record server stand-in (see Server.cs): the calls of 面试记录 (015 RecordSystem.DAL) that Routes.Terminal.cs
// does not answer, written by the JSON fields so that 023 calling the same paths is served too: adding a candidate
// (usr_infotab; LOGINSTATUS 2 waits for the interview, 5 is in an interview, 4 was interviewed), interviews and their
// procedures (Interview, Procedure; state 1 ready, 2 running, 3 recorded; its people are its Participant items) and the
// live-stream path of a candidate.
// The candidates' list, re-exams, stations and materials are Routes.Terminal.cs's. Seed: seed/record.json.
using System;
using System.Collections.Generic;
using System.Linq;

namespace RecordServer
{
    public partial class Server
    {
        [Routes]
        private void RecordRoutes()
        {
            Post("AddJobhunter", r => AddJobhunter(r.BodyObj));
            Post("interview/create", r => CreateInterview(r.BodyObj));
            Post("procedure/StartProcedure", r => RunProcedure(r.Q("id"), r.Q("device")));
            Post("procedure/ResumeProcedure", r => RunProcedure(r.Q("id"), r.Q("device")));
            Post("procedure/except", r => ExceptProcedure(r.Q("id")));
            Post("interview/stopex", r => StopInterview(r.BodyObj));
            Post("SetLivStreamPath", r =>
            {
                Dictionary<string, object> user = Store["usr_infotab"].Find("USERID", TerminalText(r.BodyObj, "UserID"));
                if (user == null)
                    return new Dictionary<string, object> { { "code", 1 }, { "msg", "用户不存在" } };
                user["LiveStreamPath"] = TerminalText(r.BodyObj, "LiveStreamPath");
                return new Dictionary<string, object> { { "code", 0 }, { "msg", "" } };
            });
        }

        private static Dictionary<string, object> RecordObj(Dictionary<string, object> item, string field)
        {
            object v;
            return item != null && item.TryGetValue(field, out v) ? v as Dictionary<string, object> : null;
        }

        /// <summary>The reply of procedure and interview calls: error_code 0 is success.</summary>
        private static Dictionary<string, object> RecordReply(int code, string msg, string id)
        {
            return new Dictionary<string, object> { { "error_code", code }, { "error_msg", msg }, { "request_id", id } };
        }

        /// <summary>The new candidate's USERID, or -5 (no name or phone), -4 (the phone is a user's of another department),
        /// -3 (the person already waits for an interview), -2 (the person was interviewed: a re-exam is added instead).
        /// A candidate sent without a department is filed under the jobhunters' one.</summary>
        private object AddJobhunter(Dictionary<string, object> user)
        {
            if (string.IsNullOrEmpty(TerminalText(user, "USERCNAME")) || string.IsNullOrEmpty(TerminalText(user, "TELPHONE")))
                return "-5";
            if (string.IsNullOrEmpty(TerminalText(user, "DEPTID")))
                user["DEPTID"] = TerminalJobhunterDept;     // 023 leaves it to the server
            List<Dictionary<string, object>> same = Store["usr_infotab"].FindAll("TELPHONE", user["TELPHONE"]);
            if (same.Any(u => TerminalText(u, "DEPTID") != TerminalText(user, "DEPTID")))
                return "-4";
            if (same.Any(u => TerminalInt(u, "LOGINSTATUS") == 2 || TerminalInt(u, "LOGINSTATUS") == 5))
                return "-3";
            if (same.Any(u => TerminalInt(u, "LOGINSTATUS") == 4))
                return "-2";
            user["UUID"] = same.Count > 0 ? same[0]["UUID"] : Guid.NewGuid().ToString("N");
            user["LOGINSTATUS"] = 2;
            user["AUDITIONSTATE"] = "";
            return TerminalText(Store["usr_infotab"].Add(user, "USERID"), "USERID");
        }

        /// <summary>Stores the interview, its procedure (ready) and the procedure's participants; returns the procedure's id.</summary>
        private object CreateInterview(Dictionary<string, object> interview)
        {
            if (interview == null)
                return "";
            Dictionary<string, object> procedure = RecordObj(interview, "procedure") ?? new Dictionary<string, object>();
            procedure["state"] = procedure["status"] = "1";
            procedure["ctime"] = TerminalNow();
            Store["Procedure"].Add(procedure, "id");
            interview["procedure"] = procedure;
            Store["Interview"].Items.Add(interview);
            // 其人员即流程的参与人员（001 participant/*）：用人部门为主持人，排在前面
            Dictionary<string, object> employer = RecordObj(interview, "employer");
            foreach (Dictionary<string, object> person in RecordPeople(interview).OrderBy(p => p != employer))
            {
                Dictionary<string, object> user = Store["usr_infotab"].Find("USERID", TerminalText(person, "USERID")) ?? person;
                Store["Participant"].Items.Add(new Dictionary<string, object> { { "procedure_id", procedure["id"] },
                    { "id", TerminalText(user, "USERID") }, { "name", TerminalText(user, "USERCNAME") }, { "is_compere", person == employer },
                    { "userclass", TerminalText(user, "DEPTID") == TerminalJobhunterDept ? 1 : 0 },
                    { "department", TerminalText(Store["Department"].Find("id", TerminalText(user, "DEPTID")), "name") ?? "" } });
            }
            return TerminalText(procedure, "id");
        }

        /// <summary>The interviews of the procedure, and of the user among its participants (or as its employer) when given.</summary>
        private IEnumerable<Dictionary<string, object>> RecordInterviews(string procedureId, string userid)
        {
            return Store["Interview"].Items.Where(i => (procedureId == null || TerminalText(RecordObj(i, "procedure"), "id") == procedureId)
                && (userid == null || RecordPeople(i).Any(u => TerminalText(u, "USERID") == userid)));
        }

        private static IEnumerable<Dictionary<string, object>> RecordPeople(Dictionary<string, object> interview)
        {
            object people;
            interview.TryGetValue("participantlist", out people);
            return (people as object[] ?? new object[0]).Concat(new object[] { RecordObj(interview, "employer") }).OfType<Dictionary<string, object>>();
        }

        /// <summary>Sets the procedure's state, and the state of the candidates (of the jobhunters' department) in its interview.</summary>
        private void RecordState(string procedureId, string state, int loginStatus)
        {
            Dictionary<string, object> procedure = Store["Procedure"].Find("id", procedureId);
            procedure["state"] = procedure["status"] = state;
            foreach (Dictionary<string, object> interview in RecordInterviews(procedureId, null))
                foreach (Dictionary<string, object> person in RecordPeople(interview))
                {
                    Dictionary<string, object> user = Store["usr_infotab"].Find("USERID", TerminalText(person, "USERID"));
                    if (TerminalText(user, "DEPTID") == TerminalJobhunterDept)
                        user["LOGINSTATUS"] = loginStatus;
                }
        }

        /// <summary>Start or resume: the procedure runs (state 2) on the device, its candidate is in an interview (5).</summary>
        private object RunProcedure(string id, string device)
        {
            if (Store["Procedure"].Find("id", id) == null)
                return RecordReply(-1, "流程不存在", id);
            RecordState(id, "2", 5);
            foreach (Dictionary<string, object> interview in RecordInterviews(id, null))
                interview["deviceid"] = device;
            return RecordReply(0, "", id);
        }

        /// <summary>The user's procedure still running (its interview broke off), or null.</summary>
        private object ExceptProcedure(string userid)
        {
            return RecordInterviews(null, userid).Select(i => Store["Procedure"].Find("id", TerminalText(RecordObj(i, "procedure"), "id")))
                .FirstOrDefault(p => p != null && TerminalText(p, "state") == "2");
        }

        /// <summary>The procedure is recorded (state 3) and its candidate interviewed (4).</summary>
        private object StopInterview(Dictionary<string, object> interview)
        {
            string id = TerminalText(RecordObj(interview, "procedure"), "id");
            if (Store["Procedure"].Find("id", id) == null)
                return RecordReply(-1, "流程不存在", id);
            RecordState(id, "3", 4);
            Store["Procedure"].Find("id", id)["stop_time"] = TerminalText(RecordObj(interview, "procedure"), "stop_time");
            return RecordReply(0, "", id);
        }
    }
}
