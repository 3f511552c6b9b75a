// Part of the record server stand-in (see Server.cs): the calls of 面试准备 (018, through 023 TelreRioTerminalDAL's
// DataAcess) that Routes.Terminal.cs and Routes.Record.cs do not answer: the check of a candidate before adding him, the
// grades and comments on a candidate, his video address and the conversion of a 51job Excel résumé. Seed: seed/prepare.json.
using System.Linq;

namespace RecordServer
{
    public partial class Server
    {
        [Routes]
        private void PrepareRoutes()
        {
            // 校验应聘者：-5 姓名或手机号为空；否则此人（同手机号的应聘者）的 UUID，新人为 ""
            Post("CheckJobhunter", r =>
            {
                string tel = TerminalText(r.BodyObj, "TELPHONE");
                if (string.IsNullOrEmpty(TerminalText(r.BodyObj, "USERCNAME")) || string.IsNullOrEmpty(tel))
                    return "-5";
                return TerminalText(Store["usr_infotab"].Items.FirstOrDefault(u => TerminalText(u, "TELPHONE") == tel
                    && TerminalText(u, "DEPTID") == TerminalJobhunterDept), "UUID") ?? "";
            });
            // 应聘者的评分与评语
            Post("Jobhunter/Comment/Get", r => Store["CommentGrade"].FindAll("JobhunterID", TerminalText(r.BodyObj, "JobhunterID")));
            // 应聘者的面试视频地址：SetLivStreamPath 记下的直播流文件
            Get("Mobile/GetProcedureUrl", r => TerminalText(Store["usr_infotab"].Find("USERID", r.Q("userid")), "LiveStreamPath"));
            // 前程无忧 Excel 简历转换（转换服务的替身）：记下转换请求，答复其编号
            Post("ExcelResumeConvert", r => TerminalText(Store["ResumeInfo"].Add(r.BodyObj, "id"), "id"), Service.Convert);
        }
    }
}
