/*
 * Job-posting calls to the server. Each method appends an endpoint path to the base URL captured
 * when the instance is created. It then POSTs through DataExchange, either with an empty body or
 * with a request object serialized to JSON, and parses the reply into its return type. Failures
 * are not raised but come back as default values: null for lists and strings, and 0 for the
 * broadcast result.
 */
using System.Collections.Generic;
using InterviewTerminal.Common;
using RecordSystem.Model;
using System.Runtime.Serialization.Json;
using RecordSystem.Model;

namespace InterviewTerminal.BLL
{
    public class JobPublishBLL
    {
        /// <summary>
        /// Copied from PublicFunctions.RemoteUrl when the instance is constructed, so a new
        /// instance is needed to pick up a changed value.
        /// </summary>
        private string remoteUrl = PublicFunctions.RemoteUrl;

        public List<StationType> GetAllJob()
        {
            // The enterprise ID is read from PublicFunctions at call time, not at construction,
            // and is sent with an empty POST body.
            string remoteurl = remoteUrl + "stationlist/GetStationList?enterpriseid="+PublicFunctions.EnterpriseID;
            return DataExchange.PostMsgFromUrl<List<StationType>>(remoteurl);
        }

        /// <summary>
        /// 获取所有城市
        /// </summary>
        /// <returns></returns>
        public List<LocationData> GetAllCity()
        {
            // Sends an empty POST body. The result is null when the request or parsing fails.
            string remoteurl = remoteUrl + "Location/Get";
            return DataExchange.PostMsgFromUrl<List<LocationData>>(remoteurl);
        }

        /// <summary>
        /// 获取职位发布计划
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public List<PositionData> GetWorkPosition(WorkPositionPara paras)
        {
            string remoteurl = remoteUrl + "WorkPosition/Get";
            return DataExchange.PostMsgFromUrlWithParams<List<PositionData>, WorkPositionPara>(paras, remoteurl);
        }
        /// <summary>
        /// 新建职位发布计划
        /// </summary>
        /// <param name="workpostioninfo"></param>
        /// <returns></returns>
        public string WorkPostionAdd(PositionData workpostioninfo)
        {
            string remoteurl = remoteUrl + "WorkPosition/Add";


            // The server's reply is returned as a plain string. A null result means the request or
            // parsing failed.
            return DataExchange.PostMsgFromUrlWithParams<string, PositionData>(workpostioninfo, remoteurl);
        }
        /// <summary>
        /// 职位发布计划发布
        /// </summary>
        /// <param name="workpostioninfo"></param>
        /// <returns></returns>
        public int WorkPostionBroadCast(BroadCastList workpostioninfo)
        {
            string remoteurl = remoteUrl + "WorkPosition/BroadCast";
            // A result of 0 cannot be told apart from a failed request, because both come back as
            // default(int).
            return DataExchange.PostMsgFromUrlWithParams<int, BroadCastList>(workpostioninfo, remoteurl);
        }
        /// <summary>
        /// 获取职位发布计划
        /// </summary>
        /// <param name="Paras"></param>
        /// <returns></returns>
        public List<BroadCastList> GetWorkPostionBroadCastList(BroadCastPara Paras)
        {
            string remoteurl = remoteUrl + "WorkPosition/BroadCast/Get";
            // Sends the BroadCastPara filter as the JSON body. The result is a null list, not an
            // empty one, when the call fails.
            return DataExchange.PostMsgFromUrlWithParams<List<BroadCastList>, BroadCastPara>(Paras, remoteurl);
        }
    }
}
