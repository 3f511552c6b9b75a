// Part of the record server stand-in (see Server.cs): the calls of 011 InterviewTerminal.BLL (login and session,
// enterprises and the portal, address book, candidates, jobs, comments and messages, files, feedback and versions),
// answered from the store. Users, staff and candidates alike, are the collection usr_infotab; the store also keeps
// fields the clients never read (PASSWORD, DEPTID, WantedJob, Education, Sex, VERDICT, ISDEAD...). Seed: seed/terminal.json.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace RecordServer
{
    public partial class Server
    {
        // 求职者所在部门（011 PublicFunctions.JobhunterDepartID）
        private const string TerminalJobhunterDept = "3e5534e9d33142b7a650b2489fc03fe5";

        private static string TerminalText(Dictionary<string, object> item, string field)
        {
            object v;
            return item != null && item.TryGetValue(field, out v) && v != null ? Convert.ToString(v, CultureInfo.InvariantCulture) : null;
        }

        private static int TerminalInt(Dictionary<string, object> item, string field)
        {
            int n;
            return int.TryParse(TerminalText(item, field), out n) ? n : 0;
        }

        private static object TerminalNumber(string value)
        {
            int n;
            return int.TryParse(value, out n) ? (object)n : value;
        }

        private static string TerminalNow()
        {
            return DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
        }

        /// <summary>The user with that login name and password (and enterprise, when given), or null.</summary>
        private Dictionary<string, object> TerminalUser(string name, string password, string enterprise)
        {
            return Store["usr_infotab"].Items.FirstOrDefault(u => TerminalText(u, "USERNAME") == name && TerminalText(u, "PASSWORD") == password
                && (enterprise == null || TerminalText(u, "ENTERPRISEID") == enterprise));
        }

        /// <summary>A filter value given in the query: empty, 0 and -1 mean "any".</summary>
        private static bool TerminalGiven(string value)
        {
            return !string.IsNullOrEmpty(value) && value != "0" && value != "-1";
        }

        /// <summary>
        /// The live candidates of an enterprise that match the search of UnderlingUserList/GetAuditedUser: name (part of
        /// it), job, education, sex, and the order date between Startdate and Enddate.
        /// </summary>
        private IEnumerable<Dictionary<string, object>> TerminalCandidates(Req r, string enterprise)
        {
            return Store["usr_infotab"].Items.Where(u => TerminalText(u, "ENTERPRISEID") == enterprise && TerminalInt(u, "ISDEAD") == 0
                && TerminalText(u, "DEPTID") == TerminalJobhunterDept
                && (TerminalText(u, "USERCNAME") ?? "").Contains(r.Q("UserCName") ?? "")
                && new[] { "WantedJob", "Education", "Sex" }.All(f => !TerminalGiven(r.Q(f)) || TerminalText(u, f) == r.Q(f))
                && (string.IsNullOrEmpty(r.Q("Startdate")) || string.CompareOrdinal(TerminalText(u, "ORDERDATE"), r.Q("Startdate")) >= 0)
                && (string.IsNullOrEmpty(r.Q("Enddate")) || string.CompareOrdinal(TerminalText(u, "ORDERDATE"), r.Q("Enddate")) <= 0));
        }

        /// <summary>The value of field is one of the comma-separated list ("2,5"); an empty list admits all.</summary>
        private static bool TerminalIn(string list, Dictionary<string, object> item, string field)
        {
            return string.IsNullOrEmpty(list) || list.Split(',').Contains(TerminalText(item, field));
        }

        /// <summary>AddAddressUser: adds the user, or updates the one of the same USERID; -5 without name or phone, -4 when another user has the phone.</summary>
        private string TerminalSaveUser(Dictionary<string, object> user)
        {
            Collection users = Store["usr_infotab"];
            string id = TerminalText(user, "USERID"), tel = TerminalText(user, "TELPHONE");
            if (string.IsNullOrEmpty(TerminalText(user, "USERCNAME")) || string.IsNullOrEmpty(tel))
                return "-5";
            if (users.Items.Any(u => TerminalText(u, "TELPHONE") == tel && TerminalText(u, "USERID") != id))
                return "-4";
            Dictionary<string, object> saved = string.IsNullOrEmpty(id) ? null : users.Update("USERID", id, user);
            return TerminalText(saved ?? users.Add(user, "USERID"), "USERID");
        }

        private Dictionary<string, object> TerminalStamped(string collection, Dictionary<string, object> item, string timeField)
        {
            if (string.IsNullOrEmpty(TerminalText(item, timeField)))
                item[timeField] = TerminalNow();
            return Store[collection].Add(item, "id");
        }

        [Routes]
        private void TerminalRoutes()
        {
            Collection users = Store["usr_infotab"];

            // 登录与在线（011 DataExchange；002 DataExchange.LoginServer 的 token/Login）：令牌即用户ID
            foreach (string path in new[] { "token/showincs", "token/Login" })
                Get(path, r => TerminalText(TerminalUser(r.Q("name"), r.Q("signature"), null), "USERID"));
            Get("token/showEnterpriseincs", r => TerminalText(TerminalUser(r.Q("name"), r.Q("signature"), r.Q("enterprise")), "USERID"));
            Post("login", r =>
            {
                Dictionary<string, object> u = TerminalUser(TerminalText(r.BodyObj, "username"), TerminalText(r.BodyObj, "password"), null);
                return u == null ? null : new[] { "USERID", "USERCNAME", "ENTERPRISEID", "EnterpriseName" }.ToDictionary(f => f, f => (object)TerminalText(u, f));
            });
            Post("terminallogin", r =>
            {
                Dictionary<string, object> u = TerminalUser(TerminalText(r.BodyObj, "username"), TerminalText(r.BodyObj, "password"), null);
                if (u == null)
                    return null;
                u["DEVICEID"] = TerminalText(r.BodyObj, "deviceid");
                return new Dictionary<string, object> { { "USERID", u["USERID"] }, { "ENTERPRISEID", u["ENTERPRISEID"] }, { "token", u["USERID"] } };
            });
            Get("token/keeponline", r => TerminalText(users.Update("USERID", r.Q("access_token"),
                new Dictionary<string, object> { { "ONLINE", r.Q("isLogout") != "true" }, { "LASTACTIVE", TerminalNow() } }), "USERID"));

            // 企业管理
            Get("QueryEnterprise", r => Store["Enterprise"].Find("ENTERPRISEID", r.Q("enterpriseid")));
            Post("AddEnterprise", r => TerminalText(Store["Enterprise"].Add(r.BodyObj, "ENTERPRISEID"), "ENTERPRISEID"));
            Post("DeleteEnterprise", r => Store["Enterprise"].Remove("ENTERPRISEID", r.Q("enterpriseid")) > 0);
            Post("Enterprise/AddAdminRole", r =>
            {
                if (users.Find("USERID", r.Q("userId")) == null)
                    return false;
                if (!Store["usr_roletab"].FindAll("USERID", r.Q("userId")).Any(x => TerminalText(x, "ROLEID") == "Admin"))
                    Store["usr_roletab"].Items.Add(new Dictionary<string, object> { { "USERID", r.Q("userId") }, { "ROLEID", "Admin" } });
                return true;
            });
            // 短信验证码：记下发出的码（011 的 CS/getMessage，001 MobileInform 的 getMessage）
            foreach (string path in new[] { "CS/getMessage", "getMessage" })
                Post(path, r =>
                {
                    Dictionary<string, object> msg = Store["MobileShortMsg"].Add(r.BodyObj, "id");
                    msg["random"] = new Random().Next(100000, 1000000).ToString();
                    return new Dictionary<string, object> { { "id", msg["id"] }, { "code", 0 } };
                });

            // 门户（XTXK.Portal.PortalService.svc）
            Post("getEnterpriselist_PC", r =>
            {
                var mine = users.Items.Where(u => TerminalText(u, "TELPHONE") == TerminalText(r.BodyObj, "phonenum") && TerminalText(u, "PASSWORD") == TerminalText(r.BodyObj, "pwd"))
                    .Select(u => TerminalText(u, "ENTERPRISEID")).ToList();
                var list = Store["Enterprise"].Items.Where(e => mine.Contains(TerminalText(e, "ENTERPRISEID"))).ToList();
                return new Dictionary<string, object> { { "code", list.Count > 0 ? 0 : 1 }, { "EnterpriseList", list } };
            }, Service.Portal);
            Post("GetEnterpriseConfig", r => Store["Enterprise"].Find("AreaName", TerminalText(r.BodyObj, "AreaName")), Service.Portal);
            Post("getMessagecs", r => Store["ResponseCheckCodeInfo"].Add(new Dictionary<string, object>
                { { "phonenum", TerminalText(r.BodyObj, "phonenum") }, { "random", new Random().Next(100000, 1000000).ToString() } }, "id"), Service.Portal);
            // 1 删除、2 增加一个手机服务地址；答复为登记的地址数
            Post("UpdateEnterpriseConfig", r =>
            {
                Collection paths = Store["EnterpriseModify"];
                string path = TerminalText(r.BodyObj, "ServerPath");
                paths.Remove("ServerPath", path);
                if (TerminalInt(r.BodyObj, "OperateType") == 2)
                    paths.Add(new Dictionary<string, object> { { "ServerPath", path } }, "id");
                return paths.Items.Count;
            }, Service.Portal);

            // 通讯录：不给部门时为企业的全部职员（不含求职者）
            Get("GetAddressList", r => users.Items.Where(u => TerminalText(u, "ENTERPRISEID") == r.Q("enterpriseid")
                && (string.IsNullOrEmpty(r.Q("deptID")) ? TerminalText(u, "DEPTID") != TerminalJobhunterDept : TerminalText(u, "DEPTID") == r.Q("deptID"))).ToList());
            Post("AddAddressUser", r => TerminalSaveUser(r.BodyObj));
            Get("DelUserInfo", r => users.Remove("USERID", r.Q("id")) > 0);
            Post("UpdatePwd", r =>
            {
                Dictionary<string, object> u = TerminalUser(TerminalText(r.BodyObj, "username"), TerminalText(r.BodyObj, "oldpassword"), null);
                if (u == null)
                    return new Dictionary<string, object> { { "code", 1 }, { "msg", "用户名或密码错误" } };
                u["PASSWORD"] = TerminalText(r.BodyObj, "newpassword");
                return new Dictionary<string, object> { { "code", 0 }, { "msg", "" } };
            });
            Get("GetStatisticToUnderlingUsers", r => new Dictionary<string, object>
                { { "State", "" }, { "Count", users.Items.Count(u => TerminalText(u, "ENTERPRISEID") == r.Q("enterpriseid") && TerminalText(u, "DEPTID") == TerminalJobhunterDept) } });

            // 求职者：State 为 LOGINSTATUS 的取值表，已审核者 AUDITIONSTATE 非空
            Get("UnderlingUserList", r => TerminalCandidates(r, r.Q("enterpriseid")).Where(u => TerminalIn(r.Q("State"), u, "LOGINSTATUS")
                && TerminalIn(r.Q("AuditionState"), u, "AUDITIONSTATE") && (string.IsNullOrEmpty(r.Q("DeptID")) || TerminalText(u, "DEPTID") == r.Q("DeptID"))).ToList());
            Get("GetAuditedUser", r => TerminalCandidates(r, r.Q("EnterpriseID")).Where(u => !string.IsNullOrEmpty(TerminalText(u, "AUDITIONSTATE"))).ToList());
            Post("GetUserInfoByUUID", r => users.FindAll("UUID", r.Q("uuid")));
            Post("UpdateJobhunter", r => TerminalText(users.Update("USERID", TerminalText(r.BodyObj, "USERID"), r.BodyObj), "USERID") ?? "-1");
            Post("DelJobhunter", r => users.Remove("USERID", r.Q("id")) > 0);
            Post("JobhunterDead", r => users.Update("USERID", r.Q("userID"), new Dictionary<string, object> { { "ISDEAD", 1 } }) != null);
            Get("UpdateEngagerAudition", r => users.Update("USERID", r.Q("EngagerID"), new Dictionary<string, object>
                { { "VERDICT", r.Q("Verdict") }, { "AUDITIONSTATE", r.Q("AuditionState") }, { "LOGINSTATUS", TerminalNumber(r.Q("LOGINSTATUS")) } }) != null);
            // 复试：同一人（UUID）的一条新应聘记录
            Post("AddReexamining", r =>
            {
                Dictionary<string, object> first = users.Find("USERID", r.Q("userID"));
                if (first == null)
                    return null;
                if (string.IsNullOrEmpty(TerminalText(first, "UUID")))
                    first["UUID"] = first["USERID"];
                var again = new Dictionary<string, object>(first);
                foreach (string f in new[] { "USERID", "VERDICT", "ISDEAD", "MATERIALS" })
                    again.Remove(f);
                again["WantedJob"] = r.Q("jobid");
                again["ORDERDATE"] = r.Q("orderdate");
                again["LOGINSTATUS"] = 0;
                again["AUDITIONSTATE"] = "";
                return users.Add(again, "USERID");
            });
            // 同一人是否还有未面试（LOGINSTATUS 0）的应聘记录
            Get("HasEngagerUnuse", r => !string.IsNullOrEmpty(r.Q("UUID")) && users.FindAll("UUID", r.Q("UUID")).Any(u => TerminalInt(u, "LOGINSTATUS") == 0 && TerminalInt(u, "ISDEAD") == 0));
            // 求职者的面试：最近一场有他参加的面试的 procedure
            Get("EngagerProcedure", r => Store["Interview"].Items.Where(i =>
            {
                object people, employer;
                i.TryGetValue("participantlist", out people);
                i.TryGetValue("employer", out employer);
                return (people as object[] ?? new object[0]).Concat(new[] { employer }).OfType<Dictionary<string, object>>()
                    .Any(u => TerminalText(u, "USERID") == r.Q("userID"));
            }).Select(i => Store["Procedure"].Find("id", TerminalText(RecordObj(i, "procedure"), "id")) ?? i["procedure"]).LastOrDefault());
            Get("JobhunterShare/list", r => Store["JobhunterShare"].FindAll("JobhunterID", r.Q("jobhunterID")));
            // 共享给谁：所给求职者的共享记录整体换成新表
            Post("JobhunterShare/update", r =>
            {
                List<Dictionary<string, object>> list = r.BodyList;
                foreach (string id in list.Select(s => TerminalText(s, "JobhunterID")).Distinct().ToList())
                    Store["JobhunterShare"].Remove("JobhunterID", id);
                Store["JobhunterShare"].Items.AddRange(list);
                return true;
            });
            foreach (string path in new[] { "word/list", "word/Top" })     // 001 WordBLL.GetWords asks word/Top
                Get(path, r => Store["Word"].FindAll("userid", r.Q("userid") ?? r.Q("access_token")));
            // 人才库：企业的求职者，姓名或岗位含关键字，按 start/limit 分页
            Post("Talents/Get", r =>
            {
                string keyword = TerminalText(r.BodyObj, "keyword") ?? "";
                var found = users.Items.Where(u => TerminalText(u, "ENTERPRISEID") == TerminalText(r.BodyObj, "enterpriseid") && TerminalText(u, "DEPTID") == TerminalJobhunterDept
                    && ((TerminalText(u, "USERCNAME") ?? "").Contains(keyword) || (TerminalText(u, "WantedJob") ?? "").Contains(keyword))).Skip(TerminalInt(r.BodyObj, "start"));
                int limit = TerminalInt(r.BodyObj, "limit");
                return (limit > 0 ? found.Take(limit) : found).ToList();
            });
            Post("Talents/Kill", r => TerminalText(users.Update("USERID", TerminalText(r.BodyObj, "userid"),
                new Dictionary<string, object> { { "TalentsKill", TerminalText(r.BodyObj, "content") } }), "USERID"));

            // 职位
            Post("stationlist/GetStationList", r => Store["StationType"].FindAll("ENTERPRISEID", r.Q("enterpriseid")));
            Post("Location/Get", r => Store["LocationData"].Items);
            Post("WorkPosition/Get", r => Store["PositionData"].FindAll("enterpriseid", TerminalText(r.BodyObj, "enterpriseid")));
            Post("WorkPosition/Add", r => TerminalText(Store["PositionData"].Add(r.BodyObj, "id"), "id"));
            // 发布招聘计划：计划存在时记下这次发布，答 1，否则 0
            Post("WorkPosition/BroadCast", r =>
            {
                if (Store["PositionData"].Find("id", TerminalText(r.BodyObj, "positionid")) == null)
                    return 0;
                TerminalStamped("BroadCastList", r.BodyObj, "ctime");
                return 1;
            });
            Post("WorkPosition/BroadCast/Get", r => Store["BroadCastList"].FindAll("positionid", TerminalText(r.BodyObj, "positionid")));

            // 评论与消息：comment/create 的 id 是所评对象；targetuser 收到的评论即其留言消息
            Post("comment/create", r =>
            {
                Dictionary<string, object> c = r.BodyObj;
                c["targetid"] = r.Q("id");
                c["is_summary"] = r.Q("is_summary");
                return TerminalStamped("Comment", c, "mtime");
            });
            Get("comment/list", r => Store["Comment"].FindAll("targetid", r.Q("id"))
                .Where(c => string.Equals(TerminalText(c, "is_summary"), r.Q("is_summary"), StringComparison.OrdinalIgnoreCase)).ToList());
            Post("comment/EngagerCommentCreate", r =>
            {
                Dictionary<string, object> c = r.BodyObj;
                c["EngagerID"] = r.Q("UserID");
                return TerminalStamped("Comment", c, "mtime");
            });
            Get("comment/EngagerCommentList", r => Store["Comment"].FindAll("EngagerID", r.Q("UserId")));
            Post("GetCommentMessage", r => Store["Comment"].FindAll("targetuser", TerminalText(r.BodyObj, "userid")).Select(c => new Dictionary<string, object>
                { { "id", c["id"] }, { "userid", c["targetuser"] }, { "content", TerminalText(c, "content") }, { "ctime", TerminalText(c, "mtime") } }).ToList());
            Get("livemsg/getmessage", r => Store["ReturnMsg"].FindAll("EmployeID", r.Q("EmployeID")));

            // 文件：上传的文件记在 UploadFile（upload/用户/文件名），ExistFile 在文件服务与 REST 服务上查
            Post("UploadFile", r =>
            {
                string path = "upload/" + r.Q("userid") + "/" + r.Q("filename");
                Store["UploadFile"].Remove("path", path);
                Store["UploadFile"].Add(new Dictionary<string, object>
                    { { "path", path }, { "filename", r.Q("filename") }, { "filetype", r.Q("filetype") }, { "userid", r.Q("userid") } }, "id");
                return path;
            });
            foreach (Service service in new[] { Service.Files, Service.Rest })     // 011 asks the file service, 015 the REST service
                Post("ExistFile", r => Store["UploadFile"].Items.Any(f => TerminalText(f, "path") == r.Q("filename") || TerminalText(f, "filename") == r.Q("filename")), service);
            Post("DocumentsPath", r => users.Find("USERID", r.Q("EngagerID")) == null ? null : "upload/" + r.Q("EngagerID") + "/");
            Post("UpdateEngagerMatrial", r => users.Update("USERID", r.Q("EngagerID"), new Dictionary<string, object> { { "MATERIALS", r.Body } }) != null);
            Post("SendMaterialChange", r => TerminalText(Store["MaterialChange"].Add(new Dictionary<string, object>
                { { "UserID", r.Q("UserID") }, { "FilePath", r.Q("FilePath") }, { "FileType", r.Q("FileType") } }, "id"), "id"));
            // 转换服务：每个文件一条转换结果（PDF），答复为结果编号；简历上传（001/011 EngagerBLL.ResumeUpload）在 REST 服务上转换
            foreach (Service service in new[] { Service.Convert, Service.Rest })
                Post("OfficeFileConvert", r => string.Join(",", (r.Body as object[] ?? new object[0]).OfType<string>().Select(p => TerminalText(Store["AsynResult"].Add(new Dictionary<string, object>
                { { "userid", r.Q("userID") }, { "filename", p }, { "result", Path.ChangeExtension(p, ".pdf") }, { "state", 1 } }, "id"), "id"))), service);
            Get("token/spellList", r => Store["AsynResult"].FindAll("userid", r.Q("access_token")), Service.Convert);

            // 反馈与版本记录
            Post("FeedBack/Add", r => TerminalText(TerminalStamped("FeedBack", r.BodyObj, "ctime"), "id"));
            Post("FeedBack/Get", r =>
            {
                var found = Store["FeedBack"].Items.Where(f => string.IsNullOrEmpty(TerminalText(r.BodyObj, "userid")) || TerminalText(f, "userid") == TerminalText(r.BodyObj, "userid"))
                    .Skip(TerminalInt(r.BodyObj, "start"));
                int limit = TerminalInt(r.BodyObj, "limit");
                return (limit > 0 ? found.Take(limit) : found).ToList();
            });
            Post("VersionInfoAppend", r => TerminalText(TerminalStamped("VersionManage", r.BodyObj, "ctime"), "id"));
            Post("VersionInfoGet", r => Store["VersionManage"].Items.Where(v => string.IsNullOrEmpty(TerminalText(r.BodyObj, "version"))
                || TerminalText(v, "version") == TerminalText(r.BodyObj, "version")).ToList());
        }
    }
}
