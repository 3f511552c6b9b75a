/*
 * Exposes static entry points that pass requests through to helper classes in the data layer and
 * return their results unchanged. The requests cover login, department and user lookup, guests,
 * keywords and meeting records. Login is the exception: it turns the returned string into a
 * boolean. A second class builds a query URL from its four arguments and reads a pro_idlookup back
 * from it, and also supplies a configured store address with a fallback. No state is kept between
 * calls.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RecordSystem.Model;
using AfterMeetingSystem.Common;
using AfterMeetingSystem.DAL;

namespace AfterMeetingSystem.BLL
{
    public static class DataAcess
    {
        /// <summary>
        /// Succeeds only when DataExchange.LoginServer returns a non-empty string; a null or empty
        /// reply, or any exception thrown during the call, yields false.
        /// </summary>
        public static bool LoginServer(string UserID, string Password)
        {
            bool result = false;

            try
            {
                result = !string.IsNullOrEmpty(DataExchange.LoginServer(UserID, Password));
                return result;
            }
            catch (Exception)
            {
                return result;
            }
        }

        /// <summary>
        /// 得到所有的部门信息
        /// </summary>
        /// <returns></returns>
        public static List<Department> GetAllDepartMement()
        {
            return OragizeHelper.GetAllDepartMement();
        }

        /// <summary>
        /// 得到指定部门的所有成员
        /// </summary>
        /// <param name="strDepartID"></param>
        /// <returns></returns>
        public static List<User> GetUserOfDepart(string strDepartID)
        {
            return OragizeHelper.GetAllUserOfDepart(strDepartID);
        }

        /// <summary>
        /// Calls the helper's overload with no department ID, whereas GetUserOfDepart passes one.
        /// </summary>
        public static List<User> GetAllUser()
        {
            return OragizeHelper.GetAllUserOfDepart();
        }

        public static usr_roletab AddGuest(usr_infotab Guest)
        {
            return OragizeHelper.AddGuest(Guest);
        }

        /// <summary>
        /// 更新Guest
        /// </summary>
        /// <param name="Guest"></param>
        /// <returns></returns>
        public static string UpdateGuest(usr_infotab Guest)
        {
            return OragizeHelper.UpdateGuest(Guest);
        }

        #region 关键词管理

        public static List<Keyword> GetAllKeyWord()
        {
            return KeyWordTemplateHelper.GetAllKeyWord();
        }

        /// <summary>
        /// The typeID overload returns the filtered list instead of the full one; the parent_type
        /// overload below does the same for keyword types.
        /// </summary>
        public static List<Keyword> GetAllKeyWord(int typeID)
        {
            return KeyWordTemplateHelper.GetAllKeyWord(typeID);
        }

        public static List<Keyword_type> GetAllKeyWordType()
        {
            return KeyWordTemplateHelper.GetAllKeyWordType();
        }

        public static List<Keyword_type> GetAllKeyWordType(int parent_type)
        {
            return KeyWordTemplateHelper.GetAllKeyWordType(parent_type);
        }

        public static Keyword AddKeyWord(Keyword keyWord)
        {
            return KeyWordTemplateHelper.AddKeyWord(keyWord);
        }

        public static Keyword UpdateKeyWord(int id, Keyword _pro_keyword)
        {
            return KeyWordTemplateHelper.UpdateKeyWord(id, _pro_keyword);
        }

        #endregion

        #region 会议记录

        /// <summary>
        /// Passes the mark and both identifier strings through in the same order.
        /// </summary>
        public static KeyMark AddKeyWordRecord(KeyMark KeyWordRecord,string id,string sid)
        {
            return KeyWordRecordHelper.AddKeyWordRecord(KeyWordRecord, id,sid);
        }

        #endregion 会议记录
    }

    public class CommonUse
    {
        /// <summary>
        /// Appends the RemoteUrl base, then the Mobile/GetJIDOrIDS path, then the query values in
        /// the order jid, ids, userid, phone. For example, jid "a" and ids "b" give
        /// ...Mobile/GetJIDOrIDS?jid=a&amp;ids=b&amp;userid=...&amp;phone=... The values are
        /// inserted as given, and the fetched result replaces the initial empty object.
        /// </summary>
        public static pro_idlookup GetJIDOrIDS(string jid, string ids,string userid,string phone)
        {
            pro_idlookup result = new pro_idlookup();
            var remoteUrl = new StringBuilder();
            remoteUrl.AppendFormat(ApplicationObject.RemoteUrl);
            remoteUrl.AppendFormat("Mobile/GetJIDOrIDS?jid={0}", jid);
            remoteUrl.AppendFormat("&ids={0}", ids);
            remoteUrl.AppendFormat("&userid={0}", userid);
            remoteUrl.AppendFormat("&phone={0}", phone);
            result = DataExchangeWithUrl.GetMsgFromUrl<pro_idlookup>(remoteUrl.ToString());
            return result;
        }

        /// <summary>
        /// 取得存储所有记录的service的IP
        /// </summary>
        /// <returns></returns>
        public static string GetStoreIP()
        {
            // The StoreIP setting, when present, gives the address; otherwise the fixed one.
            return System.Configuration.ConfigurationManager.AppSettings["StoreIP"] ?? "172.16.12.34";
        }
    }
}
