// Part of the record server stand-in (see Server.cs): the calls of 面试整理's BLL and DAL (001, 002) that the other route
// files do not answer: the organisation (a User is a staff member of usr_infotab; a Department names its leader),
// guests and the live audience, the search of procedures and of their themes, an interview's record written (themes and
// work items, speeches, key marks, notes, materials, participants), theme templates (Sys_theme), words, keywords and
// their types, question templates and the JID lookup. The items of a procedure carry its id in procedure_id (see
// Routes.AfterMeeting.cs); the access token is the user's id. A delete answers an Error whose success code is the one its
// caller checks (0 or 200). Seed: seed/aftermeetingbll.json.
using System.Collections.Generic;
using System.Linq;
using System.Security;

namespace RecordServer
{
    public partial class Server
    {
        /// <summary>The user of the call's access token.</summary>
        private Dictionary<string, object> BllUser(Req r)
        {
            return Store["usr_infotab"].Find("USERID", r.Q("access_token"));
        }

        /// <summary>A staff member as a User of the organisation.</summary>
        private static Dictionary<string, object> BllAsUser(Dictionary<string, object> u)
        {
            return new Dictionary<string, object> { { "id", u["USERID"] }, { "name", TerminalText(u, "USERCNAME") }, { "department", TerminalText(u, "DEPTID") },
                { "loginname", TerminalText(u, "USERNAME") }, { "telphone", TerminalText(u, "TELPHONE") } };
        }

        /// <summary>Stores the body as an item of the procedure r.Q("id") (when given), with a new id when it has none.</summary>
        private Dictionary<string, object> BllCreate(string collection, Req r, bool numericId = false)
        {
            Dictionary<string, object> item = r.BodyObj;
            if (!string.IsNullOrEmpty(r.Q("id")))
                item["procedure_id"] = r.Q("id");
            return Store[collection].Add(item, "id", numericId);
        }

        /// <summary>Copies the body into the item of that id (the id itself stays).</summary>
        private Dictionary<string, object> BllUpdate(string collection, object id, Dictionary<string, object> body)
        {
            body.Remove("id");
            return Store[collection].Update("id", id, body);
        }

        private static Dictionary<string, object> BllDeleted(int removed, int success, string id)
        {
            return removed > 0 ? RecordReply(success, "", id) : RecordReply(-1, "不存在", id);
        }

        /// <summary>The page start/limit (all when no limit) of the items found.</summary>
        private static List<Dictionary<string, object>> BllPage(IEnumerable<Dictionary<string, object>> found, Req r)
        {
            int start, limit;
            int.TryParse(r.Q("start"), out start);
            return found.Skip(start).Take(int.TryParse(r.Q("limit"), out limit) ? limit : int.MaxValue).ToList();
        }

        /// <summary>The item's time (start_time, begin_time...) lies between the two given (an empty bound is open).</summary>
        private static bool BllBetween(Dictionary<string, object> item, string field, string from, string to)
        {
            string time = TerminalText(item, field) ?? "";
            return string.CompareOrdinal(time, from ?? "") >= 0 && (string.IsNullOrEmpty(to) || string.CompareOrdinal(time, to) <= 0);
        }

        /// <summary>An empty value, or an item of the procedure whose field contains it.</summary>
        private bool BllHas(string collection, Dictionary<string, object> procedure, string field, string value)
        {
            return string.IsNullOrEmpty(value) || Store[collection].FindAll("procedure_id", procedure["id"]).Any(i => (TerminalText(i, field) ?? "").Contains(value));
        }

        private static Dictionary<string, object> BllThemeSift(Dictionary<string, object> theme, Dictionary<string, object> procedure)
        {
            return new Dictionary<string, object> { { "id", theme["id"] }, { "name", TerminalText(theme, "name") }, { "procedure_id", TerminalText(procedure, "id") },
                { "procedure_name", TerminalText(procedure, "name") }, { "compere", TerminalText(procedure, "compere") },
                { "begin_time", TerminalText(theme, "begin_time") }, { "end_time", TerminalText(theme, "end_time") } };
        }

        [Routes]
        private void AfterMeetingBllRoutes()
        {
            Collection users = Store["usr_infotab"];

            // 组织（001 OragizeHelper 经 002 的地址，UserBLL）：令牌用户所在企业的职员与部门，部门的领导
            Get("user/List", r => users.Items.Where(u => TerminalText(u, "ENTERPRISEID") == TerminalText(BllUser(r), "ENTERPRISEID")
                && TerminalText(u, "DEPTID") != TerminalJobhunterDept && Is(u, "DEPTID", r.Q("department"))).Select(BllAsUser).ToList());
            Get("department/List", r => Store["Department"].FindAll("ENTERPRISEID", TerminalText(BllUser(r), "ENTERPRISEID")));
            Get("leader/List", r => users.FindAll("USERID", TerminalText(Store["Department"].Find("id", TerminalText(BllUser(r), "DEPTID")), "leader")).Select(BllAsUser).ToList());
            Get("GetUserInfoByID", r => users.Find("USERID", r.Q("id")));
            Get("usercname/info", r => TerminalText(BllUser(r), "USERCNAME"));
            Post("participant/Add", r => TerminalText(BllCreate("Participant", r), "id"));
            // 直播观众：会议的观众整体换成所给的人
            Post("procedure/audience/Add", r =>
            {
                if (Store["Procedure"].Find("id", r.Q("id")) == null)
                    return RecordReply(-1, "流程不存在", r.Q("id"));
                Store["Audience"].Remove("procedure_id", r.Q("id"));
                foreach (Dictionary<string, object> u in r.BodyList)
                {
                    u["procedure_id"] = r.Q("id");
                    Store["Audience"].Items.Add(u);
                }
                return RecordReply(0, "", r.Q("id"));
            });
            // 访客：存为用户（同 AddAddressUser），角色 Guest
            Post("AddUserInfo", r =>
            {
                string id = TerminalSaveUser(r.BodyObj);
                return id.StartsWith("-") ? null : Store["usr_roletab"].Add(new Dictionary<string, object> { { "USERID", id }, { "ROLEID", "Guest" } }, "USERID");
            });
            Post("UpdateUserInfo", r => TerminalSaveUser(r.BodyObj));
            Get("JobhunterShare/listEx", r => Store["JobhunterShare"].FindAll("JobhunterID", r.Q("jobhunterID")).Where(s => Is(s, "LeaderID", r.Q("leaderID"))).ToList());
            Get("Mobile/GetJIDOrIDS", r => Store["pro_idlookup"].Items.FirstOrDefault(i => new[] { "jid", "ids", "userid", "phone" }.All(f => Is(i, f, r.Q(f)))));

            // 会议（001 ProcedureBLL）
            Get("procedure_type/list", r => Store["Procedure_type"].Items);
            Get("procedure/search", r =>
            {
                List<Dictionary<string, object>> found = Store["Procedure"].Items.Where(p => BllBetween(p, "start_time", r.Q("start_time"), r.Q("stop_time"))
                    && new[] { "compere", "department", "type" }.All(f => Is(p, f, r.Q(f))) && new[] { "name", "subject" }.All(f => (TerminalText(p, f) ?? "").Contains(r.Q(f) ?? ""))
                    && BllHas("Participant", p, "name", r.Q("participant")) && BllHas("Speech", p, "speakername", r.Q("speaker"))
                    && BllHas("Theme", p, "name", r.Q("theme")) && BllHas("KeyMark", p, "keyword_name", r.Q("keyword"))).ToList();
                return new Dictionary<string, object> { { "total", found.Count }, { "start", TerminalNumber(r.Q("start")) }, { "limit", TerminalNumber(r.Q("limit")) }, { "list", BllPage(found, r) } };
            });
            // 保存预归档会议：内容整理结束（status 4）；001 ProcedureBLL 以 200 为成功
            Post("procedure/save", r => Store["Procedure"].Update("id", r.Q("id"), new Dictionary<string, object> { { "status", "4" } }) == null
                ? RecordReply(-1, "流程不存在", r.Q("id")) : RecordReply(200, "", r.Q("id")));
            Get("component/procedure/show", r => BllUser(r) == null ? null : new Dictionary<string, object>
                { { "procedure", Store["Procedure"].Find("id", r.Q("id")) }, { "participantlist", Store["Participant"].FindAll("procedure_id", r.Q("id")) } });
            // 视频书签：记在会议上
            Post("vidio/settick", r => TerminalText(Store["Procedure"].Update("id", r.Q("id"), new Dictionary<string, object> { { "tick", TerminalNumber(r.Q("tick")) }, { "tick_type", r.Q("type") } }), "id"));

            // 议题检索（001 LinkThemeBLL）：会议在时段内的议题
            Get("link/theme/Search", r =>
            {
                List<Dictionary<string, object>> found = Store["Theme"].Items.Select(t => new { t, p = Store["Procedure"].Find("id", TerminalText(t, "procedure_id")) })
                    .Where(x => x.p != null && BllBetween(x.p, "start_time", r.Q("start_time"), r.Q("stop_time")) && Is(x.p, "compere", r.Q("compere")) && Is(x.p, "id", r.Q("procedureid"))
                        && (TerminalText(x.p, "name") ?? "").Contains(r.Q("procedure_name") ?? "") && (TerminalText(x.t, "name") ?? "").Contains(r.Q("theme_name") ?? ""))
                    .Select(x => BllThemeSift(x.t, x.p)).ToList();
                return new Dictionary<string, object> { { "total", found.Count }, { "list", BllPage(found, r) } };
            });
            Get("link/themesift/get", r =>
            {
                Dictionary<string, object> theme = Store["Theme"].Find("id", r.Q("tid"));
                return theme == null ? null : BllThemeSift(theme, Store["Procedure"].Find("id", TerminalText(theme, "procedure_id")));
            });

            // 会议记录的内容：笔录与纪要，纪要 HTML（记在会议上）
            Post("note/update", r =>
            {
                Dictionary<string, object> note = OfProcedure("Note", r).FirstOrDefault();
                if (note == null)
                    Store["Note"].Items.Add(note = new Dictionary<string, object> { { "procedure_id", r.Q("id") }, { "is_summary", bool.Parse(r.Q("is_summary") ?? "false") } });
                foreach (KeyValuePair<string, object> pair in r.BodyObj)
                    note[pair.Key] = pair.Value;
                return note;
            });
            Post("summary/createhtml", r =>
            {
                string html = "<html><body>" + string.Concat(r.BodyList.Select(s => "<p>" + SecurityElement.Escape(TerminalText(s, "name")) + "</p>")) + "</body></html>";
                return Store["Procedure"].Update("id", r.Q("id"), new Dictionary<string, object> { { "summary_html", html } }) == null ? null : html;
            });
            Post("Speech/create", r => BllCreate("Speech", r));
            Post("Speech/update", r => BllUpdate("Speech", TerminalText(r.BodyObj, "id"), r.BodyObj));
            Post("Speech/delete", r => BllDeleted(Store["Speech"].Remove("id", r.Q("sid")), 0, r.Q("sid")));
            // 标记：001 KeyMarkBLL 的 create/update，002 KeyWordRecordHelper 的 Add（sid 为发言）/Update；删除以 200 为成功
            foreach (string path in new[] { "KeyMark/create", "KeyMark/Add" })
                Post(path, r =>
                {
                    Dictionary<string, object> mark = BllCreate("KeyMark", r);
                    if (!string.IsNullOrEmpty(r.Q("sid")))
                        mark["speech_id"] = r.Q("sid");
                    return mark;
                });
            Post("KeyMark/update", r => BllUpdate("KeyMark", TerminalText(r.BodyObj, "id"), r.BodyObj));
            Post("KeyMark/delete", r => BllDeleted(Store["KeyMark"].Remove("id", r.Q("kid")), 200, r.Q("kid")));
            Post("theme/create", r => BllCreate("Theme", r));
            Post("theme/update", r => BllUpdate("Theme", TerminalText(r.BodyObj, "id"), r.BodyObj));
            Post("theme/delete", r => BllDeleted(Store["Theme"].Remove("id", r.Q("tid")), 0, r.Q("tid")));
            // 处理工作任务：处理人（姓名由其编号查得）、进度、预计完成时间、备注
            Post("theme/deal", r => TerminalText(Store["Theme"].Update("id", r.Q("tid"), new Dictionary<string, object> { { "worker_id", r.Q("worker_id") },
                { "worker_name", TerminalText(users.Find("USERID", r.Q("worker_id")), "USERCNAME") }, { "state", r.Q("state") }, { "end_time", r.Q("end_time") }, { "memo", r.Q("memo") } }), "id"));
            Get("theme/search", r => Store["Theme"].Items.Where(t => Is(t, "procedure_id", r.Q("proid")) && Is(t, "worker_id", r.Q("dutyuserid")) && Is(t, "type", r.Q("themetype"))
                && Is(t, "state", r.Q("themestate")) && BllBetween(t, "begin_time", r.Q("starttime"), null) && BllBetween(t, "end_time", null, r.Q("endtime"))).ToList());
            // 已处置：有记录关联到它（link_id）时为 1
            Get("theme/themerelate", r => Store["Theme"].Find("link_id", r.Q("themeid")) != null ? 1 : 0);

            // 议题模板（001 Sys_themeBLL）；工作组：会议中该负责人的工作任务所用的（同名）模板；删除以 0 为成功
            Get("sys_theme/list", r => Store["Sys_theme"].Items.Where(t => Is(t, "type", r.Q("type")) && Is(t, "owner", r.Q("owner"))).ToList());
            Get("sys_theme/worklist", r =>
            {
                List<string> names = Store["Theme"].Items.Where(t => Is(t, "procedure_id", r.Q("proid")) && Is(t, "worker_id", r.Q("dutyuserid"))).Select(t => TerminalText(t, "name")).ToList();
                return Store["Sys_theme"].Items.Where(t => names.Contains(TerminalText(t, "name"))).ToList();
            });
            Post("sys_theme/create", r => Store["Sys_theme"].Add(r.BodyObj, "id", true));
            Post("sys_theme/update", r => BllUpdate("Sys_theme", r.Q("tid"), r.BodyObj));
            Post("sys_theme/delete", r => BllDeleted(Store["Sys_theme"].Remove("id", r.Q("tid")), 0, r.Q("tid")));

            // 敏感词（001 WordBLL，删除按数字编号）：同名的词已有即已用
            Post("word/Add", r => Store["Word"].Add(r.BodyObj, "id", true));
            Get("word/Delete", r => BllDeleted(Store["Word"].Remove("id", r.Q("id")), 0, r.Q("id")));
            Get("DelWordOfUser", r => BllDeleted(Store["Word"].Remove("userid", r.Q("UserID")), 0, r.Q("UserID")));
            Post("word/used", r => Store["Word"].Find("name", r.Q("name")) != null);

            // 关键字与类型（001 KeywordBLL；002 KeyWordTemplateHelper 的 sys_keyword/GetAll、keyword/Add、keyword/Update、keyword_type/GetAll）：
            // 企业的关键字，不给企业时为令牌用户的企业；删除以 200 为成功；标记用到它即已用
            foreach (string path in new[] { "keyword/list", "sys_keyword/GetAll" })
                Get(path, r => Store["Keyword"].Items.Where(k => Is(k, "type", r.Q("type")) && TerminalText(k, "enterpriseid") == (r.Q("enterpriseid") ?? TerminalText(BllUser(r), "ENTERPRISEID"))).ToList());
            foreach (string path in new[] { "keyword/create", "keyword/Add" })
                Post(path, r =>
                {
                    Dictionary<string, object> keyword = r.BodyObj;
                    if (string.IsNullOrEmpty(TerminalText(keyword, "enterpriseid")))
                        keyword["enterpriseid"] = TerminalText(BllUser(r), "ENTERPRISEID");
                    return Store["Keyword"].Add(keyword, "id", true);
                });
            Post("keyword/update", r => BllUpdate("Keyword", r.Q("tid"), r.BodyObj));
            Post("keyword/delete", r => BllDeleted(Store["Keyword"].Remove("id", r.Q("tid")), 200, r.Q("tid")));
            Post("keyword/used", r => Store["KeyMark"].Find("keyword", r.Q("tid")) != null);
            foreach (string path in new[] { "keyword_type/list", "keyword_type/GetAll" })
                Get(path, r => Store["Keyword_type"].Items.Where(t => Is(t, "parent_type", r.Q("parent_type")) && TerminalText(t, "enterpriseid") == (r.Q("enterpriseid") ?? TerminalText(BllUser(r), "ENTERPRISEID"))).ToList());
            Post("stationlist/GetListByKeyWord", r => Store["KeyWordToStation"].FindAll("StationID", r.Q("StationID")));

            // 问题模板（001 QuestionBLL）：修改、删除答复所涉条数；发言的 SentenceID 用到它即已用
            Post("questionlist/GetQuestionList", r => Store["QuestionType"].FindAll("EnterpriseID", r.Q("enterpriseid")));
            Post("questionlist/AddQuestion", r => TerminalText(Store["QuestionType"].Add(r.BodyObj, "id", true), "id"));
            Post("questionlist/UpdateQuestion", r => BllUpdate("QuestionType", TerminalText(r.BodyObj, "id"), r.BodyObj) == null ? 0 : 1);
            Get("questionlist/DeleteQuestion", r => Store["QuestionType"].Remove("id", r.Q("questionID")));
            Post("QuestionType/used", r => Store["Speech"].Find("SentenceID", r.Q("tid")) != null);

            // 会议文件（001 ProcedureMaterialBLL）：删除成功时无答复（null），否则答 Error
            Post("material/upload", r =>
            {
                Dictionary<string, object> material = BllCreate("Material", r);
                material["ctime"] = TerminalNow();
                return material;
            });
            Post("material/delete", r => Store["Material"].Remove("id", r.Q("mid")) > 0 ? null : RecordReply(-1, "不存在", r.Q("mid")));
        }
    }
}
