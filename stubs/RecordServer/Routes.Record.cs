// Part of the record server stand-in (see Server.cs): the calls of 面试记录 (015 RecordSystem.DAL), written by the JSON
// fields so that 011/023 calling the same paths are served too: candidates (usr_infotab; LOGINSTATUS 2 waits for the
// interview, 5 is in an interview, 4 was interviewed, with AUDITIONSTATE 3 for a re-exam), stations (StationType, by
// ENTERPRISEID), interviews and their procedures (Interview, Procedure; state 1 ready, 2 running, 3 recorded), the
// candidates' materials (MatrialList, files in "File" by filename) and their conversion (AsynResult).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace RecordServer
{
    public partial class Server
    {
        [Routes]
        private void RecordRoutes()
        {
            // 应聘者、岗位
            Get("UnderlingUserList", r => Store["usr_infotab"].Items.Where(u => IsUnderling(u, r)).ToList());
            Post("AddJobhunter", r => AddJobhunter(r.BodyObj));
            Post("AddReexamining", r => AddReexamining(r.Q("userid"), r.Q("jobid"), r.Q("orderdate")));
            Post("stationlist/GetStationList", r => Store["StationType"].FindAll("ENTERPRISEID", r.Q("enterpriseid")));
            // 面试与流程
            Post("interview/create", r => CreateInterview(r.BodyObj));
            Post("procedure/StartProcedure", r => RunProcedure(r.Q("id"), r.Q("device")));
            Post("procedure/ResumeProcedure", r => RunProcedure(r.Q("id"), r.Q("device")));
            Post("procedure/except", r => ExceptProcedure(r.Q("id")));
            Post("interview/stopex", r => StopInterview(r.BodyObj));
            Post("SetLivStreamPath", r => SetLiveStreamPath(r.BodyObj));
            // 材料
            Post("UpdateEngagerMatrial", r => UpdateMatrial(r.Q("EngagerID"), r.Body as object[]));
            Post("SendMaterialChange", r => Store["MaterialChange"].Add(new Dictionary<string, object> {
                { "UserID", r.Q("UserID") }, { "FilePath", r.Q("FilePath") }, { "FileType", r.Q("FileType") } }) != null);
            Post("ExistFile", r => Store["File"].Find("filename", r.Q("filename")) != null);
            Post("OfficeFileConvert", r => OfficeFileConvert(r.Q("userID"), r.Body as object[]), Service.Convert);
            Get("token/spellList", r => Store["AsynResult"].FindAll("userid", r.Q("access_token")), Service.Convert);
        }

        private static string Str(Dictionary<string, object> item, string field)
        {
            object v;
            return item != null && item.TryGetValue(field, out v) && v != null ? Convert.ToString(v) : "";
        }

        private static Dictionary<string, object> Obj(Dictionary<string, object> item, string field)
        {
            object v;
            return item != null && item.TryGetValue(field, out v) ? v as Dictionary<string, object> : null;
        }

        /// <summary>The error reply of procedure and interview calls: error_code 0 is success.</summary>
        private static Dictionary<string, object> Reply(int code, string msg, string id)
        {
            return new Dictionary<string, object> { { "error_code", code }, { "error_msg", msg }, { "request_id", id } };
        }

        /// <summary>UnderlingUserList filters; an empty value (and -1 for numbers) leaves its filter out. State and AuditionState are lists "2,5".</summary>
        private static bool IsUnderling(Dictionary<string, object> u, Req r)
        {
            Func<string, string, bool> eq = (q, f) => string.IsNullOrEmpty(r.Q(q)) || r.Q(q) == "-1" || Str(u, f) == r.Q(q);
            Func<string, string, bool> among = (q, f) => string.IsNullOrEmpty(r.Q(q)) || r.Q(q).Split(',').Contains(Str(u, f));
            return eq("DeptID", "DEPTID") && eq("enterpriseid", "ENTERPRISEID") && eq("WantedJob", "WantedJob")
                && among("State", "LOGINSTATUS") && among("AuditionState", "AUDITIONSTATE")
                && Str(u, "USERCNAME").Contains(r.Q("UserCName") ?? "")
                && (string.IsNullOrEmpty(r.Q("Startdate")) || string.CompareOrdinal(Str(u, "ORDERDATE"), r.Q("Startdate")) >= 0)
                && (string.IsNullOrEmpty(r.Q("Enddate")) || string.CompareOrdinal(Str(u, "ORDERDATE"), r.Q("Enddate")) <= 0);
        }

        /// <summary>The new candidate's USERID, or -5 (no name or phone), -4 (the phone is another department's user's),
        /// -3 (the person already waits for an interview), -2 (the person was interviewed: a re-exam is added instead).</summary>
        private object AddJobhunter(Dictionary<string, object> user)
        {
            if (Str(user, "USERCNAME") == "" || Str(user, "TELPHONE") == "")
                return "-5";
            List<Dictionary<string, object>> same = Store["usr_infotab"].FindAll("TELPHONE", user["TELPHONE"]);
            if (same.Any(u => Str(u, "DEPTID") != Str(user, "DEPTID")))
                return "-4";
            if (same.Any(u => Str(u, "LOGINSTATUS") == "2" || Str(u, "LOGINSTATUS") == "5"))
                return "-3";
            if (same.Any(u => Str(u, "LOGINSTATUS") == "4"))
                return "-2";
            user["UUID"] = same.Count > 0 ? same[0]["UUID"] : Guid.NewGuid().ToString("N");
            user["LOGINSTATUS"] = 2;
            user["AUDITIONSTATE"] = "";
            return Str(Store["usr_infotab"].Add(user, "USERID"), "USERID");
        }

        /// <summary>A new record of the same person (UUID) for the job and date, waiting for the interview; null when the user is unknown.</summary>
        private object AddReexamining(string userid, string jobid, string orderdate)
        {
            Dictionary<string, object> old = Store["usr_infotab"].Find("USERID", userid);
            if (old == null)
                return null;
            var again = new Dictionary<string, object>(old);
            again.Remove("USERID");
            again["WantedJob"] = jobid;
            again["ORDERDATE"] = orderdate;
            again["LOGINSTATUS"] = 2;
            again["AUDITIONSTATE"] = "";
            return Store["usr_infotab"].Add(again, "USERID");
        }

        /// <summary>Stores the interview and its procedure (ready); returns the procedure's id.</summary>
        private object CreateInterview(Dictionary<string, object> interview)
        {
            if (interview == null)
                return "";
            Dictionary<string, object> procedure = Obj(interview, "procedure") ?? new Dictionary<string, object>();
            procedure["state"] = procedure["status"] = "1";
            procedure["ctime"] = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
            Store["Procedure"].Add(procedure, "id");
            interview["procedure"] = procedure;
            Store["Interview"].Items.Add(interview);
            return Str(procedure, "id");
        }

        private Dictionary<string, object> InterviewOf(string procedureId)
        {
            return Store["Interview"].Items.FirstOrDefault(i => Str(Obj(i, "procedure"), "id") == procedureId);
        }

        /// <summary>Sets the procedure, its interview's device and its candidate's state.</summary>
        private void SetState(string procedureId, string state, int loginStatus)
        {
            Dictionary<string, object> procedure = Store["Procedure"].Find("id", procedureId);
            procedure["state"] = procedure["status"] = state;
            Dictionary<string, object> employer = Store["usr_infotab"].Find("USERID", Str(Obj(InterviewOf(procedureId), "employer"), "USERID"));
            if (employer != null)
                employer["LOGINSTATUS"] = loginStatus;
        }

        /// <summary>Start or resume: the procedure runs (state 2) on the device, its candidate is in an interview (5).</summary>
        private object RunProcedure(string id, string device)
        {
            if (Store["Procedure"].Find("id", id) == null)
                return Reply(-1, "流程不存在", id);
            SetState(id, "2", 5);
            Dictionary<string, object> interview = InterviewOf(id);
            if (interview != null)
                interview["deviceid"] = device;
            return Reply(0, "", id);
        }

        /// <summary>The candidate's procedure still running (interrupted), or null.</summary>
        private object ExceptProcedure(string userid)
        {
            return Store["Interview"].Items.Where(i => Str(Obj(i, "employer"), "USERID") == userid)
                .Select(i => Store["Procedure"].Find("id", Str(Obj(i, "procedure"), "id")))
                .FirstOrDefault(p => p != null && Str(p, "state") == "2");
        }

        /// <summary>The procedure is recorded (state 3) and its candidate interviewed (4).</summary>
        private object StopInterview(Dictionary<string, object> interview)
        {
            string id = Str(Obj(interview, "procedure"), "id");
            if (Store["Procedure"].Find("id", id) == null)
                return Reply(-1, "流程不存在", id);
            SetState(id, "3", 4);
            Store["Procedure"].Find("id", id)["stop_time"] = Str(Obj(interview, "procedure"), "stop_time");
            return Reply(0, "", id);
        }

        private object SetLiveStreamPath(Dictionary<string, object> req)
        {
            Dictionary<string, object> user = Store["usr_infotab"].Find("USERID", Str(req, "UserID"));
            if (user == null)
                return new Dictionary<string, object> { { "code", 1 }, { "msg", "用户不存在" } };
            user["LiveStreamPath"] = Str(req, "LiveStreamPath");
            return new Dictionary<string, object> { { "code", 0 }, { "msg", "" } };
        }

        private object UpdateMatrial(string userid, object[] files)
        {
            Dictionary<string, object> user = Store["usr_infotab"].Find("USERID", userid);
            if (user == null || files == null)
                return false;
            user["MatrialList"] = files;
            return true;
        }

        /// <summary>Converts each file of the file service to PDF (a new file beside it); the results are AsynResult of the
        /// user (state 1 done, -1 failed: no such file). Returns the results' ids.</summary>
        private object OfficeFileConvert(string userid, object[] files)
        {
            var ids = new List<string>();
            foreach (string file in (files ?? new object[0]).OfType<string>())
            {
                bool exists = Store["File"].Find("filename", file) != null;
                string pdf = Path.ChangeExtension(file, ".pdf");
                if (exists && Store["File"].Find("filename", pdf) == null)
                    Store["File"].Add(new Dictionary<string, object> { { "filename", pdf }, { "userid", userid } });
                ids.Add(Str(Store["AsynResult"].Add(new Dictionary<string, object> {
                    { "userid", userid }, { "filename", file }, { "result", exists ? pdf : "" }, { "state", exists ? 1 : -1 } }), "id"));
            }
            return string.Join(",", ids);
        }
    }
}
