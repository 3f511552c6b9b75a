/*
 * Static helpers for organisation data on the remote service: participants, users by department or
 * for the whole organisation, departments, direct leaders, live audience, and guest accounts. URLs
 * are built from DataExchange.UrlAppendix and ConfigHelper.token, with the operation segment taken
 * from the string form of a DALOpeTypes member. Requests go through DataExchange rather than
 * DataExchangeWithUrl. Every method except UpdateGuest logs its URL through WriteLog.WriteTestLog
 * before sending it. Where the URL holds the token, it is passed through HideToken first. No
 * method catches exceptions.
 */
using System;
using System.Collections.Generic;
using AfterMeetingSystem.DAL;
using RecordSystem.Model;
using AfterMeetingSystem.Common;

namespace AfterMeetingSystem.BLL
{
    public static class OragizeHelper
    {
        /// <summary>
        /// 设定接受参与人员
        /// </summary>
        /// <param name="_participant"></param>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static string SetParticipant(Participant _participant, string _id)
        {
            // The operation segment is DALOpeTypes.Add.ToString(), and _id is appended unencoded.
            string remotrUrl = DataExchange.UrlAppendix + "participant/" + DALOpeTypes.Add.ToString() + "?access_token=" + ConfigHelper.token + "&id=" + _id;
            WriteLog.WriteTestLog("SetParticipant:Url = " + HideToken(remotrUrl));
            // Sends _participant along with the request and returns the reply deserialized as a
            // string.
            return DataExchange.GetMsgFromUrlWithParams<string, Participant>(_participant, remotrUrl);
        }

        /// <summary>
        /// 获取参与人员
        /// </summary>
        /// <param name="_participant"></param>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static List<Participant> GetUserOfProcedure(Participant _participant, string _id)
        {
            string remotrUrl = DataExchange.UrlAppendix + "participant/" + DALOpeTypes.List.ToString() + "?access_token=" + ConfigHelper.token + "&id=" + _id;
            WriteLog.WriteTestLog("GetUserOfProcedure:Url = " + HideToken(remotrUrl));
            // Only _id in the query selects which participants come back.
            return DataExchange.GetMsgFromUrl<List<Participant>>(remotrUrl);
        }

        /// <summary>
        /// 根据部门ID获取用户中的所有用户
        /// </summary>
        /// <param name="departmentid"></param>
        /// <returns></returns>
        public static List<User> GetAllUserOfDepart(string departmentid)
        {
            // departmentid is appended as given, without URL encoding.
            string remotrUrl = DataExchange.UrlAppendix + "user/" + DALOpeTypes.List.ToString() + "?access_token=" + ConfigHelper.token + "&department=" + departmentid;
            WriteLog.WriteTestLog("GetAllUserOfDepart:Url = " + HideToken(remotrUrl));
            return DataExchange.GetMsgFromUrl<List<User>>(remotrUrl);
        }

        /// <summary>
        /// 获取登录用户所属机构的所有用户
        /// </summary>
        /// <returns></returns>
        public static List<User> GetAllUserOfDepart()
        {
            // Same request as the overload above, but without the department parameter.
            string remotrUrl = DataExchange.UrlAppendix + "user/" + DALOpeTypes.List.ToString() + "?access_token=" + ConfigHelper.token;
            WriteLog.WriteTestLog("GetAllUser:Url = " + HideToken(remotrUrl));
            return DataExchange.GetMsgFromUrl<List<User>>(remotrUrl);
        }

        /// <summary>
        /// 获取登录用户所属机构的所有部门
        /// </summary>
        /// <returns></returns>
        public static List<Department> GetAllDepartMement()
        {
            // "parent=null" sends the literal text "null" rather than omitting the parameter.
            string remotrUrl = DataExchange.UrlAppendix + "department/" + DALOpeTypes.List.ToString() + "?access_token=" + ConfigHelper.token + "&parent=null&managed=true";
            WriteLog.WriteTestLog("GetAllDepartMement:Url = " + HideToken(remotrUrl));
            return DataExchange.GetMsgFromUrl<List<Department>>(remotrUrl);
        }

        /// <summary>
        /// 获取登录用户的直接领导列表
        /// </summary>
        /// <returns></returns>
        public static List<User> GetDirectLeader()
        {
            string remotrUrl = DataExchange.UrlAppendix + "leader/" + DALOpeTypes.List.ToString() + "?access_token=" + ConfigHelper.token;
            WriteLog.WriteTestLog("获取用户的直接领导列表:Url = " + HideToken(remotrUrl));
            return DataExchange.GetMsgFromUrl<List<User>>(remotrUrl);
        }

        /// <summary>
        /// 设置直播人员
        /// </summary>
        /// <param name="lstAudience"></param>
        /// <param name="_id"></param>
        /// <returns></returns>
        public static Error SetAudience(List<User> lstAudience, string _id)
        {
            string remotrUrl = DataExchange.UrlAppendix + "procedure/audience/" + DALOpeTypes.Add.ToString() + "?access_token=" + ConfigHelper.token + "&id=" + _id;
            WriteLog.WriteTestLog("同步直播:Url = " + HideToken(remotrUrl));
            // Returns the service's Error object so the caller can inspect the outcome.
            return DataExchange.GetMsgFromUrlWithParams<Error, List<User>>(lstAudience, remotrUrl);
        }

        /// <summary>
        /// 添加访客
        /// </summary>
        /// <param name="Guest"></param>
        /// <returns></returns>
        public static usr_roletab AddGuest(usr_infotab Guest)
        {
            string remotrUrl = DataExchange.UrlAppendix + "AddUserInfo";
            // This URL carries no token, so it is logged without masking.
            WriteLog.WriteTestLog("AddGuest:Url = " + remotrUrl);
            return DataExchange.GetMsgFromUrlWithParams<usr_roletab, usr_infotab>(Guest, remotrUrl);
        }

        /// <summary>
        /// 编辑访客
        /// </summary>
        /// <param name="Guest"></param>
        /// <returns></returns>
        public static string UpdateGuest(usr_infotab Guest)
        {
            // Unlike the other methods, this request is not logged.
            string remotrUrl = DataExchange.UrlAppendix + "UpdateUserInfo";
            return DataExchange.GetMsgFromUrlWithParams<string, usr_infotab>(Guest, remotrUrl);
        }

        /// <summary>
        /// 日志中隐藏令牌
        /// </summary>
        /// <param name="url"></param>
        /// <returns></returns>
        private static string HideToken(string url)
        {
            string token = ConfigHelper.token;
            // String.Replace throws ArgumentException on an empty search value, so an empty token
            // (or empty URL) returns the URL unchanged.
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(token))
                return url;
            // Every occurrence of the token is replaced. For example, with token "abc",
            // "...?access_token=abc&id=5" becomes "...?access_token=***&id=5".
            return url.Replace(token, "***");
        }
    }
}
