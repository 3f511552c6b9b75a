/*
 * Comment calls against the remote service. Each method builds a URL on remoteUrl and lets
 * DataExchange send it and deserialize the reply into the named model. Lists are read by GET,
 * while creating comments and fetching messages use POST with the model serialized as the body.
 */
using System.Collections.Generic;
using InterviewTerminal.Common;
using System.Runtime.Serialization.Json;
using RecordSystem.Model;

namespace InterviewTerminal.BLL
{
    public class CommentBLL
    {
        /// <summary>
        /// Read once from PublicFunctions.RemoteUrl when the instance is created. Every path is
        /// appended directly after it, so it must end where a path can follow.
        /// </summary>
        private string remoteUrl = PublicFunctions.RemoteUrl;

        public List<Comment> CommentList(string access_token, string id, bool is_summary)
        {
            // is_summary is formatted by bool.ToString, so the query carries "True" or "False". id
            // and access_token are inserted without encoding.
            string remoteurl = string.Format("{0}comment/list?access_token={1}&id={2}&is_summary={3}", remoteUrl, access_token, id, is_summary);
            return DataExchange.GetMsgFromUrl<List<Comment>>(remoteurl);
        }

        /// <summary>
        /// 候选人评论结果
        /// </summary>
        /// <param name="UserId"></param>
        /// <returns></returns>
        public List<Comment> EngagerCommentList(string UserId)
        {
            string remoteurl = string.Format("{0}comment/EngagerCommentList?UserId={1}", remoteUrl, UserId);
            return DataExchange.GetMsgFromUrl<List<Comment>>(remoteurl);
        }

        /// <summary>
        /// 评论
        /// </summary>
        /// <param name="access_token"></param>
        /// <param name="py"></param>
        /// <returns></returns>
        public Comment CommentCreate(string access_token, string id, bool is_summary, Comment py)
        {
            // Uses the same query as CommentList, but py is posted as the body and the reply is
            // deserialized as a Comment.
            string remoteurl = string.Format("{0}comment/create?access_token={1}&id={2}&is_summary={3}", remoteUrl, access_token, id, is_summary);
            return DataExchange.PostMsgFromUrlWithParams<Comment, Comment>(py, remoteurl);
        }

        /// <summary>
        /// 候选人提交评论
        /// </summary>
        /// <param name="py"></param>
        /// <returns></returns>
        public Comment EngagerCommentCreate(string UserID, Comment py)
        {
            string remoteurl = string.Format("{0}comment/EngagerCommentCreate?UserID={1}", remoteUrl, UserID);
            return DataExchange.PostMsgFromUrlWithParams<Comment, Comment>(py, remoteurl);
        }

        /// <summary>
        /// 获取留言消息
        /// </summary>
        /// <returns></returns>
        public List<CommentMessageResponse> GetAllCommentMessage(string userid)
        {
             
            // This path has no "comment/" prefix, and the user id travels in the InfoRequest body,
            // not the query string.
            string remoteurl = remoteUrl + "GetCommentMessage";
            InfoRequest ifrequest = new InfoRequest();
            ifrequest.userid = userid;
            return DataExchange.PostMsgFromUrlWithParams<List<CommentMessageResponse>, InfoRequest>(ifrequest, remoteurl);
        }
    }
}
