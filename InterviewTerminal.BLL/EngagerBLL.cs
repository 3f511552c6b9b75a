/*
 * Candidate operations against the remote service. Every method builds a query URL on the base
 * address copied into remoteUrl, then lets DataExchange either GET it or POST it, sometimes with a
 * serialized body, and deserialize the reply. The two search methods turn optional dates into
 * whole-day bounds and add the enterprise id from ApplicationObject.EnterPriseId to the query.
 * When nothing matches they return null, not an empty list.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using InterviewTerminal.Common;
using System.Runtime.Serialization.Json;
using System.Web;
using RecordSystem.Model;

namespace InterviewTerminal.BLL
{
    public class EngagerBLL
    {
        /// <summary>
        /// Copied from PublicFunctions.RemoteUrl when the object is constructed, so a later change
        /// of the global base address reaches only instances created afterwards.
        /// </summary>
        private string remoteUrl = PublicFunctions.RemoteUrl;

        private List<EngagerInfo> GetEngagerInfos()
        {
            string remoteurl = remoteUrl + "Engager/EngagerInfoList";
            return DataExchange.GetMsgFromUrl<List<EngagerInfo>>(remoteurl);
        }

        public Procedure GetProcedureByEngager(string access_token, string userID)
        {
            string remoteurl = string.Format("{0}EngagerProcedure?access_token={1}&userID={2}",
                remoteUrl, access_token, userID);
            return DataExchange.GetMsgFromUrl<Procedure>(remoteurl);
        }

        /// <summary>
        /// 获取应聘者信息
        /// </summary>
        /// <returns></returns>
        public usr_infotab GetEngagerByID(string userID)
        {
            // The userID argument is placed in the access_token parameter of userinfo/info, and no
            // separate user id is sent.
            string remoteurl = string.Format("{0}userinfo/info?access_token={1}", remoteUrl, userID);
            return DataExchange.GetMsgFromUrl<usr_infotab>(remoteurl);
        }

        public List<usr_infotab> GetEngagerListByUUID(string userID)
        {
            // Posted with no body. The uuid query value is the userID argument, and the reply is
            // read as a list of users.
            string remoteurl = string.Format("{0}GetUserInfoByUUID?uuid={1}", remoteUrl, userID);
            return DataExchange.PostMsgFromUrl<List<usr_infotab>>(remoteurl);
        }

        /// <summary>
        /// 更新应聘者信息
        /// </summary>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        public string UpdateJobhunter(usr_infotab userInfo,string LoginUserID)
        {
            string remoteurl = string.Format("{0}UpdateJobhunter?LoginUserID={1}", remoteUrl,LoginUserID);
            return DataExchange.PostMsgFromUrlWithParams<string, usr_infotab>(userInfo, remoteurl);
        }

        /// <summary>
        /// 搜索应聘者
        /// </summary>
        /// <param name="name"></param>
        /// <param name="wantJob"></param>
        /// <param name="age"></param>
        /// <param name="education"></param>
        /// <param name="sex"></param>
        /// <returns></returns>
        public List<usr_infotab> SearchEngagerInfos(string name, string wantJob, int age, string education, string sex,
            DateTime? OrderDate, DateTime? OrderEndDate, string AgeLimit)
        {
            // A missing date becomes an empty parameter. A given start is pinned to 00:00:00 and
            // an end to 23:59:59 of its day, so a range of one day covers all of that day.
            string Startdate = OrderDate == null ? "" : OrderDate.Value.ToString("yyyy-MM-dd 00:00:00");
            string Enddate = OrderEndDate == null ? "" : OrderEndDate.Value.ToString("yyyy-MM-dd 23:59:59");
            // access_token is empty, DeptID is a fixed value and State is always 4. The other
            // search terms are inserted without encoding, unlike GetAuditedUser, which encodes the
            // name and wanted job.
            string remoteurl = string.Format("{0}UnderlingUserList?access_token={1}&DeptID={2}&UserCName={3}&Age={4}&WantedJob={5}&AgeLimit={6}&Education={7}&Sex={8}&State={9}&Startdate={10}&Enddate={11}&enterpriseid={12}"
              , remoteUrl, "", "3e5534e9d33142b7a650b2489fc03fe5", name, age, wantJob, AgeLimit, education, sex, 4, Startdate, Enddate, ApplicationObject.EnterPriseId);
            usr_infotab[] UsrInfo = DataExchange.GetMsgFromUrl<usr_infotab[]>(remoteurl);
            // An empty or missing reply gives null, not an empty list, so callers must test for
            // null before iterating.
            if (UsrInfo != null && UsrInfo.Length > 0)
            {
                return UsrInfo.ToList<usr_infotab>();
            }
            return null;
        }

        public List<usr_infotab> GetAuditedUser(string UserCName, int Age, string WantedJob, string AgeLimit,
          string Education, string Sex, DateTime? OrderDate, DateTime? OrderEndDate)
        {
            string Startdate = OrderDate == null ? "" : OrderDate.Value.ToString("yyyy-MM-dd 00:00:00");
            string Enddate = OrderEndDate == null ? "" : OrderEndDate.Value.ToString("yyyy-MM-dd 23:59:59");
            // Only UserCName and WantedJob are URL-encoded, so free text with spaces or ampersands
            // keeps its meaning there. The other values go in as they are, and the enterprise
            // comes from ApplicationObject.EnterPriseId.
            string remoteurl = string.Format("{0}GetAuditedUser?UserCName={1}&Age={2}&WantedJob={3}&AgeLimit={4}&Education={5}&Sex={6}&Startdate={7}&Enddate={8}&EnterpriseID={9}",
            remoteUrl, HttpUtility.UrlEncode(UserCName), Age, HttpUtility.UrlEncode(WantedJob), AgeLimit, Education, Sex, Startdate, Enddate, ApplicationObject.EnterPriseId);
            usr_infotab[] UsrInfo = DataExchange.GetMsgFromUrl<usr_infotab[]>(remoteurl);
            if (UsrInfo != null && UsrInfo.Length > 0)
            {
                return UsrInfo.ToList<usr_infotab>();
            }
            return null;
        }

        /// <summary>
        /// 更新简历附件
        /// </summary>
        /// <param name="EngagerID"></param>
        /// <param name="matrials"></param>
        /// <returns></returns>
        public bool UpdateEngagerMatrial(string EngagerID, List<string> matrials)
        {
            string remoteurl = string.Format("{0}UpdateEngagerMatrial?EngagerID={1}", remoteUrl, EngagerID);
            // The list of attachment strings is the POST body, and the engager id appears only in
            // the query.
            return DataExchange.PostMsgFromUrlWithParams<bool, List<string>>(matrials, remoteurl);
        }

        /// <summary>
        /// 更新应聘者面试状态
        /// </summary>
        /// <param name="EngagerID"></param>
        /// <returns></returns>
        public bool UpdateEngagerAudition(string EngagerID, string Verdict, string AuditionState, string LOGINSTATUS)
        {
            // This state change is made through a GET request, with all four values placed
            // unencoded in the query.
            string remoteurl = string.Format("{0}UpdateEngagerAudition?EngagerID={1}&Verdict={2}&AuditionState={3}&LOGINSTATUS={4}",
                remoteUrl, EngagerID, Verdict, AuditionState, LOGINSTATUS);
            return DataExchange.GetMsgFromUrl<bool>(remoteurl);
        }

        /// <summary>
        /// 转化文档
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="pathlist"></param>
        /// <returns></returns>
        public string OfficeFileConvert(string userID, List<string> pathlist)
        {
            // Every occurrence of "8901" in the base URL is replaced with "8903", so this
            // conversion goes to a different address than the other calls. The path list travels
            // as the body.
            string remoteurl = string.Format("{0}OfficeFileConvert?userID={1}", remoteUrl.Replace("8901", "8903"), userID,pathlist);
            return DataExchange.PostMsgFromUrlWithParams<string, List<string>>(pathlist, remoteurl);
        }

        public void SendMaterialChange(string UserID, string FilePath)
        {
            string remoteurl = string.Format("{0}SendMaterialChange?UserID={1}&FilePath={2}&FileType=1", remoteUrl, UserID, FilePath);
            // The string reply is discarded, so the caller learns nothing of the outcome. FileType
            // is fixed at 1.
            DataExchange.PostMsgFromUrl<string>(remoteurl);
        }

        /// <summary>
        /// 附件
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="matrials"></param>
        /// <returns></returns>
        public string ResumeUpload(string userID, List<string> matrials)
        {
            // Posts to the same OfficeFileConvert path as OfficeFileConvert, but on the unchanged
            // base URL.
            string remoteurl = string.Format("{0}OfficeFileConvert?userID={1}", remoteUrl, userID, matrials);
            return DataExchange.PostMsgFromUrlWithParams<string, List<string>>(matrials, remoteurl);
        }

        /// <summary>
        /// 获取所有职位
        /// </summary>
        /// <returns></returns>
        public List<StationType> GetStationList()
        {
            string remoteurl = remoteUrl + "stationlist/GetStationList";
            // The enterprise id is appended as the only query parameter. It is taken from
            // ApplicationObject.EnterPriseId, not passed in.
            remoteurl = string.Format("{0}?enterpriseid={1}", remoteurl, ApplicationObject.EnterPriseId);
            return DataExchange.PostMsgFromUrl<List<StationType>>(remoteurl);
        }

        public usr_infotab AddReexamining(string userid, string jobid, string orderdate)
        {
            // orderdate is passed through as given, with none of the day-bound formatting the
            // search methods apply.
            string remoteurl = string.Format("{0}AddReexamining?userID={1}&jobid={2}&orderdate={3}", remoteUrl, userid, jobid, orderdate);
            return DataExchange.PostMsgFromUrl<usr_infotab>(remoteurl); 
        }

        /// <summary>
        /// 是否还有候选人未应用
        /// </summary>
        /// <param name="UUID"></param>
        /// <returns></returns>
        public bool HasEngagerUnuse(string UUID)
        {
            string remoteurl = string.Format("{0}HasEngagerUnuse?UUID={1}", remoteUrl, UUID);
            // Answered by GET, with the UUID as the only parameter.
            return DataExchange.GetMsgFromUrl<bool>(remoteurl);
        }
    }
}
