/*
 * User and enterprise account calls. Each method builds a URL, sends it through DataExchange as a
 * GET or a JSON POST, and returns the parsed reply. EditUserPws uses the base URL captured when
 * the instance is constructed, while the other methods read PublicFunctions.RemoteUrl or PhoneUrl
 * at call time. Failures return null or false instead of throwing.
 */
using System;
using System.Collections.Generic;
using InterviewTerminal.Common;
using RecordSystem.Model;

namespace InterviewTerminal.BLL
{
    /// <summary>
    /// 用户信息
    /// </summary>
    public class UserInfoBLL
    {
        /// <summary>
        /// Copied when the instance is created and used only by EditUserPws.
        /// </summary>
        private string remoteUrl = PublicFunctions.RemoteUrl;

        /// <summary>
        /// 修改用户密码
        /// </summary>
        /// <param name="username"></param>
        /// <param name="oldPws"></param>
        /// <param name="newsPws"></param>
        /// <returns></returns>
        public string EditUserPws(string username, string oldPws, string newsPws)
        {

            string remoteurl = remoteUrl + "UpdatePwd";
            ModifyPassword modipwd = new ModifyPassword();
            modipwd.username = username;
            modipwd.oldpassword = oldPws;
            modipwd.newpassword = newsPws;
            modipwd.roletype = 1;
            // The reply's code field decides the outcome. Only code 0 gives "OK"; a null reply
            // (any request or parse failure) or a non-zero code gives "error".
            ResultData backObj = DataExchange.PostMsgFromUrlWithParams<ResultData, ModifyPassword>(modipwd, remoteurl);
            if (backObj == null)
            {
                return "error";
            }
            if (backObj.code == 0)
            {
                return "OK";
            }
            else
            {
                return "error";
            }
        }

        /// <summary>
        /// GetEnterprise
        /// </summary>
        /// <returns></returns>
        public Enterprise GetEnterprise()
        {

            string remoteurl = PublicFunctions.RemoteUrl + "QueryEnterprise?enterpriseid=" + PublicFunctions.EnterpriseID;
            return DataExchange.GetMsgFromUrl<Enterprise>(remoteurl);
        }

        /// <summary>
        /// 获取通讯录中用户列表
        /// </summary>
        /// <returns></returns>
        public List<usr_infotab> GetAddressUserList()
        {
            // access_token and deptID are sent empty, so only the enterprise ID narrows the list.
            string remoteurl = PublicFunctions.RemoteUrl + "GetAddressList?access_token=&deptID=&enterpriseid="+PublicFunctions.EnterpriseID;
            return DataExchange.GetMsgFromUrl<List<usr_infotab>>(remoteurl);
        }

        public bool DeleteUserInfo(string userid, string deptID, string LoginUserID)
        {
            string remoteurl = PublicFunctions.RemoteUrl + "DelUserInfo?id=" + userid + "&deptID=" + deptID + "&LoginUserID=" + LoginUserID;
            // False covers both a delete the server refused and a request that failed.
            return DataExchange.GetMsgFromUrl<Boolean>(remoteurl);
        }

        /// <summary>
        /// 添加通讯录中用户
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public string AddAddressUser(usr_infotab user,string LoginUserID)
        {
            string remoteurl = PublicFunctions.RemoteUrl + "AddAddressUser?LoginUserID="+LoginUserID;
            // LoginUserID travels in the query string while the user record goes as the JSON body.
            return DataExchange.PostMsgFromUrlWithParams<string, usr_infotab>(user, remoteurl);
        }

        /// <summary>
        /// 获取企业列表
        /// </summary>
        /// <returns></returns>
        public LoginResponseInfo GetEnterpriseList(string telphone, string userpwd)
        {
            // Uses PublicFunctions.PhoneUrl rather than RemoteUrl as the base, and sends the phone
            // number and password as a JSON body.
            string remoteurl = PublicFunctions.PhoneUrl + "getEnterpriselist_PC";
            LoginRequestInfo obj = new LoginRequestInfo();
            obj.phonenum = telphone;
            obj.pwd = userpwd;

            return DataExchange.PostMsgFromUrlWithParams<LoginResponseInfo,LoginRequestInfo>(obj,remoteurl);
        }

        public usr_infotab GetUserInfo(string userid)
        {
            // The user ID is sent as the access_token parameter. The result is null on failure.
            string remoteurl = PublicFunctions.RemoteUrl + "userinfo/info?access_token=" + userid;
            return DataExchange.GetMsgFromUrl<usr_infotab>(remoteurl);
        }
    }
}
