// Part of the record server stand-in (see Server.cs): the reads of 面试整理 (003 through 001's BLL): the interviewed
// candidates, a candidate's interview (Procedure) and its record. The items of a procedure (Theme, Speech, KeyMark,
// Note, Comment, Material, Participant) carry its id in procedure_id; notes and comments also is_summary (default false).
// A Procedure keeps the address of its recording in record_url.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace RecordServer
{
    public partial class Server
    {
        [Routes]
        private void AfterMeetingRoutes()
        {
            // 应聘者名单：State 即 LOGINSTATUS，空的条件不筛选（001/011 EngagerBLL.SearchEngagerInfos, 023 GetJobhunterList）
            Get("UnderlingUserList", r => Store["usr_infotab"].Items.Where(u => Is(u, "LOGINSTATUS", r.Q("State")) && Is(u, "ENTERPRISEID", r.Q("enterpriseid"))
                && (Text(u, "USERCNAME") ?? "").Contains(r.Q("UserCName") ?? "")).ToList());
            // 同一应聘者（UUID）的各条记录（001/011 EngagerBLL.GetEngagerListByUUID）
            Post("GetUserInfoByUUID", r => Store["usr_infotab"].FindAll("UUID", r.Q("uuid")));
            // 应聘者最近的面试：他参与的程序中开始最晚的（001/011 EngagerBLL.GetProcedureByEngager）
            Get("EngagerProcedure", r =>
            {
                var ids = Store["Participant"].FindAll("id", r.Q("userID")).Select(p => Text(p, "procedure_id")).ToList();
                return Store["Procedure"].Items.Where(p => ids.Contains(Text(p, "id"))).OrderByDescending(p => Text(p, "start_time")).FirstOrDefault();
            });
            Get("theme/list", r => OfProcedure("Theme", r));
            Get("Speech/list", r => OfProcedure("Speech", r));
            // 空的 id 或 sid 不筛选（001 KeyMarkBLL 两种重载）
            Get("KeyMark/list", r => Store["KeyMark"].Items.Where(k => Is(k, "procedure_id", r.Q("id")) && Is(k, "speech_id", r.Q("sid"))).ToList());
            Get("note/list", r => OfProcedure("Note", r));
            Get("comment/list", r => OfProcedure("Comment", r));
            Get("material/show", r => OfProcedure("Material", r));
            Get("participant/show", r => OfProcedure("Participant", r));
            Get("procedure/getprocedurerecordurl", r => Text(Store["Procedure"].Find("id", r.Q("procedureid")), "record_url"));
        }

        private static string Text(Dictionary<string, object> item, string field)
        {
            object v;
            return item != null && item.TryGetValue(field, out v) && v != null ? Convert.ToString(v, CultureInfo.InvariantCulture) : null;
        }

        /// <summary>An empty condition matches every item.</summary>
        private static bool Is(Dictionary<string, object> item, string field, string value)
        {
            return string.IsNullOrEmpty(value) || Text(item, field) == value;
        }

        /// <summary>The items of the procedure r.Q("id"), of the kind asked by is_summary when given.</summary>
        private List<Dictionary<string, object>> OfProcedure(string collection, Req r)
        {
            string summary = r.Q("is_summary");
            return Store[collection].FindAll("procedure_id", r.Q("id") ?? "")
                .Where(i => summary == null || bool.Parse(summary) == bool.Parse(Text(i, "is_summary") ?? "false")).ToList();
        }
    }
}
