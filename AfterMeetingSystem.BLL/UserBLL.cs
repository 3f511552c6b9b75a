/*
 * Static user lookups against the remote service: direct leaders, user info by id, a user's
 * display name, the address book, and user comment grades. URLs are built by concatenating
 * ApplicationObject.RemoteUrl with an action. Most calls are GETs through DataExchangeWithUrl,
 * while comment grades are fetched by posting a parameter object. No method catches exceptions.
 */
using System.Collections.Generic;
using System.Collections.Generic;
using System.Text;
using RecordSystem.Model;
using AfterMeetingSystem.Common;
using AfterMeetingSystem.DAL;
using System.Web;

namespace AfterMeetingSystem.BLL
{
    /// <summary>
    /// 用户BLL
    /// </summary>
    public static class UserBLL
    {
        /// <summary>
        /// 获取直接领导列表
        /// </summary>
        /// <returns></returns>
        public static User[] GetDirectLeaders()
        {
            // The user id is URL-encoded here, unlike in the instance BLL classes.
            string strUrl = ApplicationObject.RemoteUrl + "leader/" + DALOpeTypes.List.ToString() + "?access_token=" + HttpUtility.UrlEncode(ApplicationObject.UserId);
            return DataExchangeWithUrl.GetMsgFromUrl<User[]>(strUrl);
        }

        /// <summary>
        /// 通过ID获取用户信息
        /// </summary>
        /// <returns></returns>
        public static usr_infotab GetUserInfoByID(string id)
        {
            // This action starts with a slash, while the neighbouring actions do not. The id is
            // appended unencoded.
            string strUrl = ApplicationObject.RemoteUrl + "/GetUserInfoByID?id=" + id;
            return DataExchangeWithUrl.GetMsgFromUrl<usr_infotab>(strUrl);
        }
        /// <summary>
        /// 通过ID获取用户名称
        /// </summary>
        /// <returns></returns>
        public static string GetUserCNameByUserID(string id)
        {
            // The id argument is sent as the access_token value, not as a separate id parameter.
            string strUrl = ApplicationObject.RemoteUrl + "usercname/info?access_token=" + id;
            return DataExchangeWithUrl.GetMsgFromUrl<string>(strUrl);
        }

        #region 通讯录
        public static List<usr_infotab> GetTelphoneBookData()
        {
            List<usr_infotab> lstUserInfo = new List<usr_infotab>();
            StringBuilder parameters = new StringBuilder();
            parameters.AppendFormat(ApplicationObject.RemoteUrl);
            parameters.AppendFormat("GetAddressList?access_token={0}", HttpUtility.UrlEncode(ApplicationObject.UserId));
            // The department id is a fixed literal, so every call requests the same department for
            // the current enterprise.
            parameters.AppendFormat("&deptID={0}", "23a25160dfed4ee0adf2e896651e10fe");
            parameters.AppendFormat("&enterpriseid={0}", ApplicationObject.EnterPriseId);
            // The initial empty list is replaced by the deserialized reply, which is returned as
            // is.
            lstUserInfo = DataExchangeWithUrl.GetMsgFromUrl<List<usr_infotab>>(parameters.ToString());
            return lstUserInfo;
        }
        #endregion

        #region 5.3获取用户评价
        /// <summary>
        /// 5.3获取用户评价
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public static List<CommentGrade> CommentGet(CommentGradePara paras)
        {
            string url = ApplicationObject.RemoteUrl + "Jobhunter/Comment/Get";
            // paras is posted as the request body, and the reply is read as a list of
            // CommentGrade.
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<List<CommentGrade>, CommentGradePara>(paras, url);
        }
        #endregion
    }
}
