/*
 * Wraps the remote endpoints for applicant (engager) records: single and UUID lookups, filtered
 * searches, audit and material updates, file conversion, station lists and re-examination
 * bookings. Each method formats a URL from the instance's base address plus query parameters and
 * passes it to DataExchangeWithUrl. Some calls pass only the URL, and others also pass a body
 * object such as a user record or a list of paths. The two search methods share the same
 * day-boundary date handling and return null instead of an empty list. Several calls append the
 * enterprise id held in ApplicationObject.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using AfterMeetingSystem.Common;
using RecordSystem.Model;

namespace AfterMeetingSystem.BLL
{
    public class EngagerBLL
    {

        /// <summary>
        /// Captured once per instance. Paths are joined directly onto it, so the value itself
        /// decides whether a slash separates them.
        /// </summary>
        private string remoteUrl = ApplicationObject.RemoteUrl;

        private List<EngagerInfo> GetEngagerInfos()
        {
            string url = remoteUrl + "Engager/EngagerInfoList";
            return DataExchangeWithUrl.GetMsgFromUrl<List<EngagerInfo>>(url);
        }

        /// <summary>
        /// 获取培训师最近的程序
        /// </summary>
        /// <returns></returns>
        public Procedure GetProcedureByEngager(string access_token, string userID)
        {
            // The path is joined to the base address with no resource prefix, and both values go
            // into the query string, with the reply read as a single Procedure.
            string url = string.Format("{0}EngagerProcedure?access_token={1}&userID={2}", remoteUrl, access_token, userID);
            return DataExchangeWithUrl.GetMsgFromUrl<Procedure>(url);
        }

         /// <summary>
         /// 工作人员-获取应聘者信息
         /// </summary>
         /// <param name="userID"></param>
         /// <returns></returns>
        public usr_infotab GetEngagerByID(string userID)
        {
            // The userID argument is placed in the access_token query parameter, so the endpoint
            // receives the user id under that name and no separate user field.
            string url = string.Format("{0}userinfo/info?access_token={1}", remoteUrl, userID);
            return DataExchangeWithUrl.GetMsgFromUrl<usr_infotab>(url);
        }

         /// <summary>
         /// 工作人员-获取应聘者信息
         /// </summary>
         /// <param name="userID"></param>
         /// <returns></returns>
        public List<usr_infotab> GetEngagerListByUUID(string userID)
        {
            string url = string.Format("{0}GetUserInfoByUUID?uuid={1}", remoteUrl, userID);
            // The UUID travels in the query string, and PostMsgFromUrl is given only the URL, with
            // no body object. The reply is read as a list of user records.
            return DataExchangeWithUrl.PostMsgFromUrl<List<usr_infotab>>(url);
        }

        /// <summary>
        /// 修改应聘者信息
        /// </summary>
        /// <param name="userInfo"></param>
        /// <param name="LoginUserID"></param>
        /// <returns></returns>
        public string UpdateJobhunter(usr_infotab userInfo, string LoginUserID)
        {
            string url = string.Format("{0}UpdateJobhunter?LoginUserID={1}", remoteUrl, LoginUserID);
            // The edited record is the payload, and the logged-in user's id goes in the query. The
            // reply comes back as a plain string.
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<string, usr_infotab>(userInfo, url);
        }

        /// <summary>
        /// 员工-查询员工入职信息
        /// </summary>
        /// <param name="name"></param>
        /// <param name="wantJob"></param>
        /// <param name="age"></param>
        /// <param name="education"></param>
        /// <param name="sex"></param>
        /// <param name="OrderDate"></param>
        /// <param name="OrderEndDate"></param>
        /// <param name="AgeLimit"></param>
        /// <returns></returns>
        public List<usr_infotab> SearchEngagerInfos(string name,string wantJob, int age,string education,string sex,DateTime?OrderDate,DateTime?OrderEndDate,string AgeLimit)
        {
            // A supplied start date is widened to 00:00:00 of its day and an end date to 23:59:59,
            // so choosing the same day for both covers that whole day. A null date becomes an
            // empty string, which leaves that bound blank in the query.
            string Startdate = OrderDate != null ? OrderDate.Value.ToString("yyyy-MM-dd 00:00:00") : "";
            string Enddate = OrderEndDate != null ? OrderEndDate.Value.ToString("yyyy-MM-dd 23:59:59") : "";
            // access_token is sent empty, DeptID is a fixed value and State is fixed at 4, so only
            // the name, age, job, age limit, education, sex and dates come from the caller. age is
            // an int, so 0 is sent as Age=0 rather than left out.
            string url = string.Format("{0}UnderlingUserList?access_token={1}&DeptID={2}&UserCName={3}&Age={4}&WantedJob={5}&AgeLimit={6}&Education={7}&Sex={8}&State={9}&Startdate={10}&Enddate={11}&enterpriseid={12}",
                remoteUrl,
                "",
                "3e5534e9d33142b7a650b2489fc03fe5",
                name,
                age,
                wantJob, AgeLimit, education, sex, 
                4,
                Startdate, Enddate, ApplicationObject.EnterPriseId);
            var userList = DataExchangeWithUrl.GetMsgFromUrl<usr_infotab[]>(url);
            // A null array and an empty array both return null, never an empty list, so callers
            // must null-check before iterating.
            if (userList != null && userList.Length > 0)
            {
                return userList.ToList();
            }
            return null;
        }

        /// <summary>
        /// 员工-查询已审核应聘者信息
        /// </summary>
        /// <param name="UserCName"></param>
        /// <param name="Age"></param>
        /// <param name="WantedJob"></param>
        /// <param name="AgeLimit"></param>
        /// <param name="Education"></param>
        /// <param name="Sex"></param>
        /// <param name="OrderDate"></param>
        /// <param name="OrderEndDate"></param>
        /// <returns></returns>
        public List<usr_infotab> GetAuditedUser(string UserCName, int Age, string WantedJob, string AgeLimit, string Education, string Sex, DateTime? OrderDate, DateTime? OrderEndDate)
        {
            // Same day-boundary widening as SearchEngagerInfos, with empty strings for missing
            // dates.
            string Startdate = OrderDate != null ? OrderDate.Value.ToString("yyyy-MM-dd 00:00:00") : "";
            string Enddate = OrderEndDate != null ? OrderEndDate.Value.ToString("yyyy-MM-dd 23:59:59") : "";
            // UserCName and WantedJob pass through HttpUtility.UrlEncode, so spaces and non-ASCII
            // text keep their meaning in the query. The remaining values are formatted as they
            // stand, and no fixed State or DeptID is sent here.
            string url = string.Format("{0}GetAuditedUser?UserCName={1}&Age={2}&WantedJob={3}&AgeLimit={4}&Education={5}&Sex={6}&Startdate={7}&Enddate={8}&EnterpriseID={9}",
                remoteUrl,HttpUtility.UrlEncode(UserCName),
                Age,
                HttpUtility.UrlEncode(WantedJob), AgeLimit, Education, Sex,
                Startdate, Enddate, ApplicationObject.EnterPriseId);
            var userList = DataExchangeWithUrl.GetMsgFromUrl<usr_infotab[]>(url);
            // Same null-for-empty rule as SearchEngagerInfos.
            if (userList != null && userList.Length > 0)
            {
                return userList.ToList();
            }
            return null;
        }

        /// <summary>
        /// 修改应聘者资料信息
        /// </summary>
        /// <param name="EngagerID"></param>
        /// <param name="matrials"></param>
        /// <returns></returns>
        public bool UpdateEngagerMatrial(string EngagerID, List<string> matrials)
        {
            string URL = string.Format("{0}UpdateEngagerMatrial?EngagerID={1}",remoteUrl,EngagerID);
            // The material list is the request body, and the reply is read directly as a bool.
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<bool,List<string>>(matrials, URL);
        }

        /// <summary>
        /// 修改应聘者状态（同意）
        /// </summary>
        /// <param name="EngagerID"></param>
        /// <param name="Verdict"></param>
        /// <param name="AuditionState"></param>
        /// <param name="LOGINSTATUS"></param>
        /// <returns></returns>
        public bool UpdateEngagerAudition(string EngagerID, string Verdict, string AuditionState,string LOGINSTATUS)
        {
             // All four values, including the verdict text, go in the query string, with no body.
             // The reply is read as a bool.
             string Url = string.Format("{0}UpdateEngagerAudition?EngagerID={1}&Verdict={2}&AuditionState={3}&LOGINSTATUS={4}",
                 remoteUrl, EngagerID, Verdict, AuditionState,LOGINSTATUS);
             return DataExchangeWithUrl.GetMsgFromUrl<bool>(Url);
        }

        /// <summary>
        /// office文件转换
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="pathlist"></param>
        /// <returns></returns>
        public string OfficeFileConvert(string userID, List<string> pathlist)
        {
            // Before formatting, every occurrence of "8901" in the base address is replaced with
            // "8903", so this call goes to a different address from the rest of the class. If the
            // base contains no "8901", Replace leaves it unchanged. pathlist is sent as the body.
            string url = string.Format("{0}OfficeFileConvert?userID={1}",remoteUrl.Replace("8901", "8903"), userID, pathlist);
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<string, List<string>> ( pathlist, url);
       }

        public void SendMaterialChange(string UserID, string FilePath)
        {
            string url = string.Format("{0}SendMaterialChange?UserID={1}&FilePath={2}&FileType=1", remoteUrl, UserID, FilePath);
            // FileType is fixed at 1. The reply is requested as a string but discarded, so the
            // caller gets no result from this call.
            DataExchangeWithUrl.PostMsgFromUrl<string>(url);
       }

        public string ResumeUpload(string userID, List<string> matrials)
        {
            // Posts to the same OfficeFileConvert path as the method above, but on the unmodified
            // base address, with the material list as the body.
            string url = string.Format("{0}OfficeFileConvert?userID={1}",remoteUrl, userID, matrials);
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<string, List<string>>(matrials, url);
        }

        public List<StationType> GetStationList()
        {
            string URL = remoteUrl+"stationlist/GetStationList";
            // The enterprise id is attached as the only query parameter once the path has been
            // joined.
            URL = string.Format("{0}?enterpriseid={1}",URL,ApplicationObject.EnterPriseId);
            return DataExchangeWithUrl.PostMsgFromUrl<List<StationType>>(URL);
        }

        public usr_infotab AddReexamining(string userid, string jobid, string orderdate)
        {
           string url = string.Format("{0}AddReexamining?userID={1}&jobid={2}&orderdate={3}", remoteUrl, userid, jobid, orderdate);
           // orderdate is inserted exactly as the caller supplied it, with no date formatting
           // applied here, and the reply is read as one user record.
           return DataExchangeWithUrl.PostMsgFromUrl<usr_infotab>(url);
        }


        public bool HasEngagerUnuse(string UUID)
        {
            string url = string.Format("{0}HasEngagerUnuse?UUID={1}", remoteUrl, UUID);
            // The UUID goes in the query, and the reply is read directly as a bool.
            return DataExchangeWithUrl.GetMsgFromUrl<bool>(url);
        }
    }
}
