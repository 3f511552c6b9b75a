/*
 * Builds request URLs for comment operations from the remote base address and hands them to
 * DataExchangeWithUrl, returning what that helper yields typed as comments or comment messages.
 * The read calls carry all inputs in the query string. The create calls also send a Comment object
 * as the payload and read a Comment back. No state is kept apart from the base address captured
 * per instance, so the methods can be called in any order.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using AfterMeetingSystem.Common;
using RecordSystem.Model;
using System.Web.Services;

namespace AfterMeetingSystem.BLL
{
    public class CommentBLL
    {

        /// <summary>
        /// Read from ApplicationObject.RemoteUrl when the instance is constructed. Every path below
        /// is joined straight onto it with no separator added, so any slash has to come from this
        /// value.
        /// </summary>
        private string remoteUrl = ApplicationObject.RemoteUrl;
        /// <summary>
        /// 获取程序评论
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="id"></param>
        /// <param name="is_summary"></param>
        /// <returns></returns>
        public List<Comment> CommentList(string access_token,string id, bool is_summary)
        {
            // is_summary is formatted with bool.ToString, so the query carries True or False,
            // while the token and id are inserted as given.
            string url = string.Format("{0}comment/list?access_token={1}&id={2}&is_summary={3}", remoteUrl, access_token, id, is_summary);
            return DataExchangeWithUrl.GetMsgFromUrl<List<Comment>>(url);
        }

        /// <summary>
        /// 获取培训员评论
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public List<Comment> EngagerCommentList(string UserId)
        {
            string url = string.Format("{0}comment/EngagerCommentList?UserId={1}", remoteUrl, UserId);
            return DataExchangeWithUrl.GetMsgFromUrl<List<Comment>>(url);
        }

        /// <summary>
        /// 添加评论
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="id"></param>
        /// <param name="is_summary"></param>
        /// <param name="py"></param>
        /// <returns></returns>
       public Comment CommentCreate(string access_token, string id, bool is_summary, Comment py)
        {
            string url = string.Format("{0}comment/create?access_token={1}&id={2}&is_summary={3}", remoteUrl, access_token, id, is_summary);
            // The Comment is the request payload and the reply is read as a Comment, with id and
            // is_summary carried in the query the same way as in CommentList.
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<Comment, Comment>(py, url);
        }

        /// <summary>
        /// 添加培训员评论
        /// </summary>
        /// <param name="UserID"></param>
        /// <param name="py"></param>
        /// <returns></returns>
        public Comment EngagerCommentCreate(string UserID, Comment py)
        {
            string url = string.Format("{0}comment/EngagerCommentCreate?UserID={1}", remoteUrl, UserID);
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<Comment, Comment>(py, url);
        }

        public List<CommentMessageResponse> GetAllCommentMessage(string userid)
        {
            string URL = remoteUrl + "GetCommentMessage";
            // Unlike the other calls here, the user id travels inside an InfoRequest body instead
            // of the query string, and the reply is read as a list of CommentMessageResponse.
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<List<CommentMessageResponse>, InfoRequest>(new InfoRequest { userid = userid }, URL);
        }

    }
}
