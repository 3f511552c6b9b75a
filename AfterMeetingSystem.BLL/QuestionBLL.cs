/*
 * Manages question types on the remote service: listing, adding, updating, deleting, and checking
 * whether one is in use. Requests go to remoteUrl plus a questionlist or QuestionType action. The
 * logged-in user id is sent as LoginUserID or access_token. Add and update stamp the enterprise id
 * onto the posted object. Only the list call catches failures, returning null.
 */
using System.Collections.Generic;
using System.Text;
using AfterMeetingSystem.Common;
using RecordSystem.Model;
using AfterMeetingSystem.DAL;

namespace AfterMeetingSystem.BLL
{
    /// <summary>
    /// 后台模板BLL
    /// </summary>
    public class QuestionBLL
    {
        /// <summary>
        /// Copied from ApplicationObject.RemoteUrl at construction. Actions are appended without a
        /// separator.
        /// </summary>
        private string remoteUrl = ApplicationObject.RemoteUrl;

        /// <summary>
        /// 获取后台模板列表
        /// </summary>
        /// <returns></returns>
        public List<QuestionType> GetQuestionList()
        {
            StringBuilder parameters = new StringBuilder();
            // No placeholders here, so AppendFormat simply appends the text.
            parameters.AppendFormat("questionlist/GetQuestionList");
            parameters.AppendFormat("?enterpriseid={0}", ApplicationObject.EnterPriseId);
            List<QuestionType> QuestionTypeList = null;
            try
            {
                QuestionTypeList = DataExchangeWithUrl.PostMsgFromUrl<List<QuestionType>>(this.remoteUrl + parameters.ToString());
            }
            catch
            {
                // Any exception from the request or deserialization yields null.
                return null;
            }
            return QuestionTypeList;
        }

        /// <summary>
        /// 增加后台模板类型
        /// </summary>
        /// <returns></returns>
        public string CreateQuestionType(QuestionType newQuestionType)
        {
            string action = string.Format("questionlist/AddQuestion?LoginUserID={0}", ApplicationObject.UserId);
            // Overwrites EnterpriseID on the caller's object before posting it.
            newQuestionType.EnterpriseID = ApplicationObject.EnterPriseId;
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<string, QuestionType>(newQuestionType, this.remoteUrl + action);
        }

        /// <summary>
        /// 更新后台模板类型
        /// </summary>
        /// <returns></returns>
        public int UpdateQuestionType(string id, QuestionType QuestionType)
        {
            string action = string.Format("questionlist/UpdateQuestion?LoginUserID={0}", ApplicationObject.UserId);
            QuestionType.EnterpriseID = ApplicationObject.EnterPriseId;
            // The whole QuestionType object is posted. The id argument does not appear in the URL
            // or the body, and the service's reply is returned as an int.
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<int, QuestionType>(QuestionType, this.remoteUrl + action);
        }

        /// <summary>
        /// 删除后台模板类型
        /// </summary>
        /// <returns></returns>
        public int DeleteQuestionType(string questionId)
        {
            string action = string.Format("questionlist/DeleteQuestion?questionID={0}&LoginUserID={1}", questionId, ApplicationObject.UserId);
            // questionId is placed unencoded in the query. The GET reply is read as an int and
            // passed straight back.
            int result = DataExchangeWithUrl.GetMsgFromUrl<int>(this.remoteUrl + action);
            return result;
        }

        public bool IsQuestionTypeExisit(int? id)
        {
            string action = string.Format("QuestionType/used?access_token={0}", ApplicationObject.UserId);
            action += string.Format("&tid={0}", id);
            // As with the keyword check, the id is sent both as "tid" and as the posted body.
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<bool, int?>(id, this.remoteUrl + action);
        }
    }
}
