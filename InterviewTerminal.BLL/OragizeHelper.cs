using System.Collections.Generic;
using RecordSystem.Model;

using RecordSystem.Model;
using InterviewTerminal.Common;
using System.Web;
using RecordSystem.Model;

namespace InterviewTerminal.BLL
{
    /// <summary>
    /// Stateless helpers. Each one builds a request URL on PublicFunctions.RemoteUrl and hands it
    /// to DataExchange, which performs the request and returns the result typed by its first
    /// generic argument.
    /// </summary>
    public static class OragizeHelper
    {

        public static string AddUserInfo(usr_infotab userInfo)
        {
            // The user's USERID is sent in the query string as LoginUserID, and the whole record
            // is posted as the request body.
            string url = PublicFunctions.RemoteUrl + "AddAddressUser?LoginUserID=" + userInfo.USERID;
            return DataExchange.PostMsgFromUrlWithParams<string, usr_infotab>(userInfo, url);
        }
        /// <summary>
        /// 重载加入企业ID字段对人员信息进行过滤
        /// </summary> 
        public static List<usr_infotab> UnderlingUserList(string access_token, string DeptID, string UserCName, int Age, string WantedJob, string AgeLimit,
            string Education, int Sex, string State, string Startdate, string Enddate, string Enterpriseid)
        {
            // UserCName and WantedJob go through HttpUtility.UrlEncode, so spaces, '&' or Chinese
            // text in them do not break the query. Age and Sex are ints and are written as decimal
            // numbers.
            string url = PublicFunctions.RemoteUrl + "UnderlingUserList?access_token=" + PublicFunctions.RecruiterID + "&DeptID=" + DeptID + "&UserCName=" + HttpUtility.UrlEncode(UserCName) +
                "&Age=" + Age + "&WantedJob=" + HttpUtility.UrlEncode(WantedJob) + "&AgeLimit=" + AgeLimit + "&Education=" + Education + "&Sex=" + Sex + "&State=" + State +
                "&Startdate=" + Startdate + "&Enddate=" + Enddate + "&enterpriseid=" + Enterpriseid;

            return DataExchange.GetMsgFromUrl<List<usr_infotab>>(url);
        }
        /// <summary>
        /// 删除求职者信息
        /// </summary>
        public static bool DeleteJobhunter(string id, string deptID, string LoginUserID)
        {
            string url = PublicFunctions.RemoteUrl + "DelJobhunter?id=" + id + "&deptID=" + PublicFunctions.JobhunterDepartID + "&LoginUserID=" + PublicFunctions.RecruiterID;
            // The request is a POST with all data in the query string and no body object. The
            // response is read as a bool.
            return DataExchange.PostMsgFromUrl<bool>(url);
        }

        /// <summary>
        /// 获取企业可以看到的求职者的信息
        /// </summary>
        /// <param name="jobhunterID"></param>
        /// <returns></returns>
        public static List<JobhunterShare> GetJobhunterShareList(string jobhunterID)
        {
            // The access_token query value comes from PublicFunctions.RecruiterID.
            string url = PublicFunctions.RemoteUrl + "JobhunterShare/list?access_token=" + PublicFunctions.RecruiterID + "&jobhunterID=" + jobhunterID;
            return DataExchange.GetMsgFromUrl<List<JobhunterShare>>(url);
        }
        public static RecordSystem.Model.Word[] WordList(string access_token, string userid)
        {
            // The access_token value again comes from PublicFunctions.RecruiterID, and the
            // response is read as an array of Word.
            string url = PublicFunctions.RemoteUrl + "word/list?access_token=" + PublicFunctions.RecruiterID + "&userid=" + userid;//获取关键字列表：
            return DataExchange.GetMsgFromUrl<RecordSystem.Model.Word[]>(url);
        }
        public static List<RecordSystem.Model.usr_infotab> GetTelphoneBookData(string enterpriseid)
        {
            // The department is always PublicFunctions.PhoneNodeDepart, so only enterpriseid
            // varies between calls.
            string url = PublicFunctions.RemoteUrl + "GetAddressList?access_token=" + PublicFunctions.RecruiterID + "&deptID=" + PublicFunctions.PhoneNodeDepart + "&enterpriseid=" + enterpriseid;

            return DataExchange.GetMsgFromUrl<List<usr_infotab>>(url);
        }
        /// <summary>
        /// 更新企业可以看到的求职者信息
        /// </summary>
        /// <param name="modelList"></param>
        /// <returns></returns>
        public static bool UpdateJobhunterShare(List<JobhunterShare> modelList)
        {
            string url = PublicFunctions.RemoteUrl + "JobhunterShare/update?access_token=" + PublicFunctions.RecruiterID;
            // The whole list is posted in one request, and the bool response is returned as is.
            return DataExchange.PostMsgFromUrlWithParams<bool, List<JobhunterShare>>(modelList, url);
        }

    }
}
