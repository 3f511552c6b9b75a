/*
 * Submits user feedback to the remote service and fetches feedback lists. Each method builds its
 * URL from the shared remoteUrl and posts its argument through
 * DataExchange.PostMsgFromUrlWithParams, returning the deserialized reply as given.
 */
using System;
using System.Collections.Generic;
using InterviewTerminal.Common;
using RecordSystem.Model;
namespace InterviewTerminal.BLL
{
    public class FeedBackBLL
    {
        /// <summary>
        /// A static initializer runs once, so later changes to PublicFunctions.RemoteUrl are not
        /// seen here.
        /// </summary>
        private static string remoteUrl = PublicFunctions.RemoteUrl;
        /// <summary>
        /// 提交反馈意见
        /// </summary>
        /// <param name="FeedBackInfo"></param>
        /// <returns></returns>
        public string FeedBackAdd(FeedBack FeedBackInfo)
        {
            string requestUrl = remoteUrl + "/FeedBack/Add";
            return DataExchange.PostMsgFromUrlWithParams<string, FeedBack>(FeedBackInfo, requestUrl);
        }
        /// <summary>
        /// 获取反馈列表
        /// </summary>
        /// <param name="parameters"></param>
        /// <returns></returns>
        public List<FeedBack> FeedBackGet(FeedBackPara parameters)
        {
            // The r value from DateTime.Now.ToBinary() changes between calls, so every request URL
            // differs and a response cached by URL is not reused.
            string requestUrl = remoteUrl + "/FeedBack/Get?r=" + System.DateTime.Now.ToBinary();
            return DataExchange.PostMsgFromUrlWithParams<List<FeedBack>, FeedBackPara>(parameters, requestUrl);
        }
    }
}
