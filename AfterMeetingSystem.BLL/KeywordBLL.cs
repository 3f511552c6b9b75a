/*
 * Wraps the remote keyword endpoints. It lists, creates, updates and deletes keywords, checks
 * whether a keyword is in use, lists keyword types, and lists station links for a keyword. Each
 * method appends an action path and query to remoteUrl and passes ApplicationObject.UserId as
 * access_token. The list and create calls also pass the enterprise id. The three list methods
 * catch any exception and return null, so callers must treat null as failure. Create, update,
 * delete and the usage check let exceptions through.
 */
using System.Collections.Generic;
using System.Text;
using AfterMeetingSystem.Common;
using RecordSystem.Model;
using AfterMeetingSystem.DAL;

namespace AfterMeetingSystem.BLL
{
    /// <summary>
    /// 关键字BLL
    /// </summary>
    public class KeywordBLL
    {
        /// <summary>
        /// Copied from ApplicationObject.RemoteUrl when the instance is constructed. Actions are
        /// appended with no separator, so this base must end with a slash to form valid paths.
        /// </summary>
        private string remoteUrl = ApplicationObject.RemoteUrl;

        /// <summary>
        /// 关键字列表
        /// </summary>
        /// <returns></returns>
        public List<Keyword> GetKeyword()
        {
            StringBuilder parameters = new StringBuilder();
            parameters.AppendFormat("keyword/list?access_token={0}", ApplicationObject.UserId);
            // An empty string is formatted in, so the query always carries "&type=" with no value.
            parameters.AppendFormat("&type={0}", "");
            parameters.AppendFormat("&enterpriseid={0}", ApplicationObject.EnterPriseId);

            List<Keyword> keyWordList = null;
            try
            {
                // Any exception during the GET or deserialization makes the method return null
                // instead of throwing.
                keyWordList = DataExchangeWithUrl.GetMsgFromUrl<List<Keyword>>(this.remoteUrl + parameters.ToString());
            }
            catch
            {
                return null;
            }
            return keyWordList;
        }

        /// <summary>
        /// 增加关键字
        /// </summary>
        /// <returns></returns>
        public Keyword CreateKeyword(Keyword newKeyword)
        {
            string action = string.Format("keyword/create?access_token={0}", ApplicationObject.UserId);
            // Overwrites the caller's enterpriseid on the object passed in, so the argument is
            // changed as a side effect.
            newKeyword.enterpriseid = ApplicationObject.EnterPriseId;
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<Keyword, Keyword>(newKeyword, this.remoteUrl + action);
        }

        /// <summary>
        /// 更新关键字
        /// </summary>
        /// <returns></returns>
        public Keyword UpdateKeyword(string id, Keyword keyword)
        {
            string action = string.Format("keyword/update?access_token={0}", ApplicationObject.UserId);
            // The id goes in the "tid" query parameter, while the keyword itself is the posted
            // body.
            action += string.Format("&tid={0}", id);
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<Keyword, Keyword>(keyword, this.remoteUrl + action);
        }

        /// <summary>
        /// 删除关键字
        /// </summary>
        /// <returns></returns>
        public bool DeleteKeyword(int? id)
        {
            string action = string.Format("keyword/delete?access_token={0}", ApplicationObject.UserId);
            // A null id formats as an empty string, giving "&tid=" with no value.
            action += string.Format("&tid={0}", id);
            Error err = DataExchangeWithUrl.PostMsgFromUrl<Error>(this.remoteUrl + action);
            // Success only when error_code is 200 (no reply is a failure); the theme delete checks
            // for 0 instead.
            if (err != null && err.error_code == 200)
                return true;
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Sends the id twice, once as "tid" in the query and once as the posted body. Returns the
        /// service's boolean reply.
        /// </summary>
        public bool IsKeyWordExisit(int? id)
        {
            string action = string.Format("keyword/used?access_token={0}", ApplicationObject.UserId);
            action += string.Format("&tid={0}", id);
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<bool, int?>(id, this.remoteUrl + action);
        }
        #region 关键词类型
        public List<Keyword_type> GetKeywordType(string parentType)
        {
            StringBuilder parameters = new StringBuilder();
            parameters.AppendFormat("keyword_type/list?access_token={0}", ApplicationObject.UserId);
            // parentType is inserted as given, without URL encoding.
            parameters.AppendFormat("&parent_type={0}", parentType);
            parameters.AppendFormat("&enterpriseid={0}", ApplicationObject.EnterPriseId);

            List<Keyword_type> keyWordList = null;
            try
            {
                keyWordList = DataExchangeWithUrl.GetMsgFromUrl<List<Keyword_type>>(this.remoteUrl + parameters.ToString());
            }
            catch
            {
                return null;
            }
            return keyWordList;

        }
        #endregion

        #region 检索器

        /// <summary>
        /// 返回工作令通过关键字ID
        /// </summary>
        /// <param name="StationID"></param>
        /// <returns></returns>
        public List<KeyWordToStation> GetListByKeyWord(string StationID)
        {
            StringBuilder parameters = new StringBuilder();
            // Unlike the other keyword calls, this one sends no access_token or enterprise id.
            // Only StationID is passed.
            parameters.AppendFormat("stationlist/GetListByKeyWord?StationID={0}", StationID);

            List<KeyWordToStation> keyWordList = null;
            try
            {
                // Uses a POST with no body, and any failure returns null.
                keyWordList = DataExchangeWithUrl.PostMsgFromUrl<List<KeyWordToStation>>(this.remoteUrl + parameters.ToString());
            }
            catch
            {
                return null;
            }
            return keyWordList;
        }

        #endregion
    }
}
