/*
 * Builds query-string URLs against a remote server for meeting ("procedure") records, sends them
 * through DataExchangeWithUrl, and hands the parsed replies back to callers. Record playback
 * lookups check for a local file through PublicFunction.GetRecordFile first and ask the server
 * only when none is found. Searches combine server-side filtering by date, text fields, type and
 * paging with a client-side filter on state and on the current user's role. Every request
 * identifies the user by ApplicationObject.UserId, and the server base address is read once per
 * instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using AfterMeetingSystem.Common;
using RecordSystem.Model;

namespace AfterMeetingSystem.BLL
{
    public class ProcedureBLL
    {
        /// <summary>
        /// The signed-in user's id, sent as access_token in the calls below that use it, as the
        /// other calls send ApplicationObject.UserId.
        /// </summary>
        public static string UserName { get { return ApplicationObject.UserId; } }
        /// <summary>
        /// Paths are appended to this base with no separator added, so the base supplies any
        /// trailing slash.
        /// </summary>
        private string remoteUrl = ApplicationObject.RemoteUrl;

        /// <summary>
        /// 获取会议记录播放地址
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public string GetProcedueRecordStream(string id)
        {
            // Only the user id is URL-encoded; the id goes into the query exactly as passed.
            string url = remoteUrl + "procedure/record_stream?access_token=" + HttpUtility.UrlEncode(UserName) + "&id=" + id;
            return DataExchangeWithUrl.GetMsgFromUrl<string>(url);
        }

        /// <summary>
        /// 获取会议记录播放地址
        /// </summary>
        /// <param name="procedureid"></param>
        /// <returns></returns>
        public string GetProcedureRecordUrl(string procedureid)
        {
            // A non-empty local file name is returned as is, so the server is contacted only when
            // no local file exists.
            string fileName = PublicFunction.GetRecordFile(procedureid);
            if (string.IsNullOrEmpty(fileName))
            {
                string url = remoteUrl + "procedure/getprocedurerecordurl?access_token=" + HttpUtility.UrlEncode(UserName) + "&procedureid=" + procedureid;
                return DataExchangeWithUrl.GetMsgFromUrl<string>(url);
            }
            else
                return fileName;

        }

        /// <summary>
        /// 根据会议id在磁盘中查找会议记录文件
        /// </summary>
        /// <param name="procedureid">会议id</param>
        public List<string> GetProcedureRecordUrlArr(string access_token, string procedureid, string userid)
        {
            // The list holds at most one entry, either the local file or the server's non-empty
            // answer; an empty list means neither produced a result.
            List<string> recordUrlArr = new List<string>();
            string fileName = PublicFunction.GetRecordFile(procedureid);
            if (string.IsNullOrEmpty(fileName))
            {
                // This request identifies the caller by the userid argument alone, with no
                // procedure id or token in the query.
                string url = remoteUrl + "Mobile/GetProcedureUrl?userid=" + userid;
                string resultUrl = DataExchangeWithUrl.GetMsgFromUrl<string>(url);
                if (!string.IsNullOrEmpty(resultUrl))
                {
                    recordUrlArr.Add(resultUrl);
                }
                return recordUrlArr;
            }
            else
            {
                recordUrlArr.Add(fileName);
                return recordUrlArr;
            }

        }



        /// <summary>
        /// 获取会议类别,非共享账户返回null
        /// </summary>
        /// <returns></returns>
        public List<Procedure_type> GetCategory()
        {
            // The path is built without the base address, which is prefixed at the request below.
            string url = string.Format("procedure_type/list?access_token={0}", ApplicationObject.UserId);
            List<Procedure_type> retv = null;
            try
            {
                Procedure_type[] categories = DataExchangeWithUrl.GetMsgFromUrl<Procedure_type[]>(remoteUrl + url);
                if (categories != null && categories.Length > 0)
                {
                    retv = new List<Procedure_type>();
                    retv.AddRange(categories);
                }
            }
            catch
            { }
            // Null is returned both when the request throws and when the server sends a null or
            // empty array, so callers cannot tell a failure from having no categories.
            return retv;
        }


        /// <summary>
        /// 查询会议
        /// </summary>
        /// <param name="name">查询场所名称</param>
        /// <returns></returns>
        public ProcedureList SearchProcedure(DateTime? startTime, DateTime? endTime, string name, string participant, string theme, string type)
        {
            // Compere, department, subject, speaker and keyword are passed as null, which the full
            // overload sends as empty parameters.
            return SearchProcedure(startTime, endTime, null, null, name, null, null, participant, theme, null, type);
        }

        /// <summary>
        /// 查询会议
        /// </summary>
        /// <param name="compere">主持人</param>
        /// <param name="department">部门</param>
        /// <param name="name">查询场所名称</param>
        /// <param name="subject">会议主题</param>
        /// <param name="speaker">代表人查询</param>
        /// <returns></returns>
        public ProcedureList SearchProcedure(DateTime? startTime, DateTime? stopTime, string compere, string department, string name, string subject, string speaker, string participant, string theme, string keyword, string type)
        {
            // Starting at 0 with a limit of int.MaxValue - 1 asks the server for every match in a
            // single page.
            return SearchProcedure(startTime, stopTime, compere, department, name, subject, speaker, participant, theme, keyword, type, 0, int.MaxValue - 1);
        }

        /// <summary>
        /// 查询会议
        /// </summary>
        /// <param name="compere">主持人</param>
        /// <param name="department">部门</param>
        /// <param name="name">查询场所名称</param>
        /// <param name="subject">会议主题</param>
        /// <param name="speaker">代表人查询</param>
        /// <param name="start">起始位置</param>
        /// <param name="limit">长度</param>
        /// <returns></returns>
        public ProcedureList SearchProcedure(DateTime? startTime, DateTime? stopTime, string compere, string department, string name, string subject, string speaker, string participant, string theme, string keyword, string type, int start, int limit)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat("procedure/search?access_token={0}", ApplicationObject.UserId);
            // When no start date is given, today is used, and only the date part is sent.
            sb.AppendFormat("&start_time={0}", (startTime == null) ? DateTime.Now.ToString("yyyy-MM-dd") : Convert.ToDateTime(startTime).ToString("yyyy-MM-dd"));
            // The stop date (today when null) gets " 23:59:59" appended so the whole last day is
            // included.
            sb.AppendFormat("&stop_time={0}", ((stopTime == null) ? DateTime.Now : Convert.ToDateTime(stopTime)).ToString("yyyy-MM-dd") + " 23:59:59");
            // These filters are always appended; a null value formats as an empty string, so the
            // server receives, for example, "&compere=". The values are not URL-encoded.
            sb.AppendFormat("&compere={0}", compere);
            sb.AppendFormat("&department={0}", department);
            sb.AppendFormat("&name={0}", name);
            sb.AppendFormat("&subject={0}", subject);
            sb.AppendFormat("&speaker={0}", speaker);
            sb.AppendFormat("&participant={0}", participant);
            sb.AppendFormat("&theme={0}", theme);
            sb.AppendFormat("&keyword={0}", keyword);
            // Unlike the other filters, type is left out of the query entirely when null.
            if (type != null)
                sb.AppendFormat("&type={0}", type);
            sb.AppendFormat("&start={0}", start);
            sb.AppendFormat("&limit={0}", limit);
            ProcedureList sl = null;
            try
            {
                // A thrown request returns null at once; a null reply also ends up returned as
                // null below.
                sl = DataExchangeWithUrl.GetMsgFromUrl<ProcedureList>(remoteUrl + sb.ToString());
            }
            catch 
            {
                return null;
            }            
            if (sl != null && sl.list != null && sl.list.Count > 0)
            {
                try
                {
                    // Keeps only meetings in state "3" or "100" that the current user runs as
                    // compere or assistor. Because this filter runs after the server has applied
                    // start and limit, a page can hold fewer than limit items.
                    sl.list = sl.list.FindAll(delegate(Procedure item) { return ((item.state == "3") || (item.state == "100")) && ((item.compere == ApplicationObject.UserId) || (item.assistor == ApplicationObject.UserId)); });
                }
                catch (Exception ex)
                {
                    // If filtering fails, the error is logged and the unfiltered list is returned.
                    Log4netHelper.LogError(ex);
                }
            }
            return sl;
        }

        /// <summary>
        /// 保存预归档会议
        /// </summary>
        /// <returns>true,保存成功，false，保存失败</returns>
        public bool ProcedureSave(string ProID)
        {
            string url = remoteUrl + "procedure/save?access_token=" + HttpUtility.UrlEncode(UserName) + "&id=" + ProID;
            Error error = DataExchangeWithUrl.PostMsgFromUrl<Error>(url);
            // No reply counts as a failed save.
            if (error == null)
                return false;
            // Every reply is written to the error log, including a successful one.
            Log4netHelper.LogError(typeof(ProcedureBLL), "error_code:" + error.error_code + ",error_msg" + error.error_msg, (Exception)null);
            // Only error_code 200 means the save succeeded; any other code returns false.
            if (error.error_code == 200)
                return true;
            else
                return false;
        }


        /// <summary>
        /// 获取组件端会议班子信息
        /// </summary>
        public RetComponentProcedure ComponentProcedureShow(string id)
        {
            string url = remoteUrl + "component/procedure/show?access_token=" + HttpUtility.UrlEncode(UserName) + "&id=" + id;
            // There is no try/catch here, unlike in the search and category calls, so anything
            // GetMsgFromUrl throws reaches the caller.
            return DataExchangeWithUrl.GetMsgFromUrl<RetComponentProcedure>(url);
        }

        /// <summary>
        /// 通信测试
        /// </summary>
        /// <returns></returns>
        public bool TestConnection()
        {
            string url = remoteUrl + "test/connection?access_token=" + HttpUtility.UrlEncode(UserName);
            // The boolean comes straight from the server's reply; a failure is not turned into
            // false here.
            return DataExchangeWithUrl.GetMsgFromUrl<bool>(url);
        }

        /// <summary>
        /// 设置视频书签
        /// </summary>
        /// <param name="type">1：归档会议，2：预归档会议，3：组件端会议</param>
        public void SetTick(int type, String id, int tick)
        {
            // ApplicationObject.UserId is the same value that UserName returns, so the token
            // matches the one the other calls send.
            string url = remoteUrl + "vidio/settick?access_token=" + HttpUtility.UrlEncode(ApplicationObject.UserId) + "&id=" + id + "&tick=" + tick + "&type=" + type;
            // The reply is discarded, so the caller gets no sign of whether the bookmark was
            // stored.
            DataExchangeWithUrl.PostMsgFromUrl<string>(url);
        }


    }

}
