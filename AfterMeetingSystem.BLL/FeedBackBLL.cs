/*
 * Sends feedback records to the remote service and reads them back. Both methods build a URL from
 * ApplicationObject.RemoteUrl, post an object through DataExchangeWithUrl, and return the
 * deserialized reply without catching exceptions.
 */
using System;
using System.Collections.Generic;
using AfterMeetingSystem.Common;
using RecordSystem.Model;
using AfterMeetingSystem.DAL;

namespace AfterMeetingSystem.BLL
{
    /// <summary>
    /// 反馈信息BLL
    /// </summary>
    public class FeedBackBLL
    {
        /// <summary>
        /// 创建反馈信息
        /// </summary> 
        /// <returns></returns>
        public string FeedBackAdd(FeedBack FeedBackInfo)
        {
            string serviceurl = ApplicationObject.RemoteUrl + "/FeedBack/Add";

            return DataExchangeWithUrl.PostMsgFromUrlWithParams<string, FeedBack>(FeedBackInfo, serviceurl); ;
        }

        /// <summary>
        /// 取得反馈信息
        /// </summary> 
        /// <returns></returns>
        public List<FeedBack> FeedBackGet(FeedBackPara parameters)
        {
            // The "r" value comes from DateTime.Now.ToBinary(), so each request URL differs from
            // the previous one even when the parameters are the same.
            string serviceurl = ApplicationObject.RemoteUrl + "/FeedBack/Get?r=" + DateTime.Now.ToBinary();

            return DataExchangeWithUrl.PostMsgFromUrlWithParams<List<FeedBack>, FeedBackPara>(parameters, serviceurl);
        }
    }
}
