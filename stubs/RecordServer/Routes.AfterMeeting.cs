// Part of the record server stand-in (see Server.cs): the reads of 面试整理 (003 through 001's BLL) of an interview's
// record (the candidates, their interview and its comments are Routes.Terminal.cs's). The items of a procedure (Theme,
// Speech, KeyMark, Note, Material, Participant) carry its id in procedure_id; notes also is_summary (default false).
// A Procedure keeps the address of its recording in record_url.
using System.Collections.Generic;
using System.Linq;

namespace RecordServer
{
    public partial class Server
    {
        [Routes]
        private void AfterMeetingRoutes()
        {
            Get("theme/list", r => OfProcedure("Theme", r));
            Get("Speech/list", r => OfProcedure("Speech", r));
            // 空的 id 或 sid 不筛选（001 KeyMarkBLL 两种重载）
            Get("KeyMark/list", r => Store["KeyMark"].Items.Where(k => Is(k, "procedure_id", r.Q("id")) && Is(k, "speech_id", r.Q("sid"))).ToList());
            Get("note/list", r => OfProcedure("Note", r));
            Get("material/show", r => OfProcedure("Material", r));
            // 参与人员（001 ParticipantBLL 两种，OragizeHelper 的 participant/List）
            foreach (string path in new[] { "participant/show", "participant/GetParticipantList", "participant/List" })
                Get(path, r => OfProcedure("Participant", r));
            // 录音文件列表（001 RectRecordBLL）
            Get("RecRecordFile/list", r => Store["RecRecordFile"].FindAll("proid", r.Q("proid")));
            // 录像地址与录像流（001 ProcedureBLL）：只给服务的用户（access_token）
            foreach (string path in new[] { "procedure/getprocedurerecordurl", "procedure/record_stream" })
                Get(path, r => BllUser(r) == null ? null : TerminalText(Store["Procedure"].Find("id", r.Q("procedureid") ?? r.Q("id")), "record_url"));
        }

        /// <summary>An empty condition matches every item.</summary>
        private static bool Is(Dictionary<string, object> item, string field, string value)
        {
            return string.IsNullOrEmpty(value) || TerminalText(item, field) == value;
        }

        /// <summary>The items of the procedure r.Q("id"), of the kind asked by is_summary when given.</summary>
        private List<Dictionary<string, object>> OfProcedure(string collection, Req r)
        {
            string summary = r.Q("is_summary");
            return Store[collection].FindAll("procedure_id", r.Q("id") ?? "")
                .Where(i => summary == null || bool.Parse(summary) == bool.Parse(TerminalText(i, "is_summary") ?? "false")).ToList();
        }
    }
}
