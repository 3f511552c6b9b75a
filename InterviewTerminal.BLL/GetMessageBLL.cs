/*
 * Fetches the live messages for one employee ID with a GET stream request and turns the
 * deserialized ReturnMsg array into a list.
 */
using System.Collections.Generic;
using RecordSystem.Model;
using System.Runtime.Serialization.Json;
using System.IO;
using InterviewTerminal.Common;

namespace InterviewTerminal.BLL
{
    public class GetMessageBLL
    {
        private static string remoteUrl = PublicFunctions.RemoteUrl;
        /// <summary>
        /// 获取所有消息
        /// </summary>
        public static List<ReturnMsg> GetMessageByDevice(string EmployeID)
        {
            // EmployeID is appended without URL encoding.
            string remoteurl = remoteUrl + "/livemsg/getmessage?EmployeID=" + EmployeID;
            Stream s = DataExchange.GetStreamFromUrl(remoteurl);
            ReturnMsg[] r = DataExchange.SToT<ReturnMsg[]>(s);
            // A null array gives null, not an empty list, so callers must check for null before
            // iterating.
            if (r != null)
            {
                List<ReturnMsg> msg = new List<ReturnMsg>();
                // Items are copied in array order.
                foreach (ReturnMsg rm in r)
                {
                    msg.Add(rm);
                }
                return msg;
            }
            else
            {
                return null;
            }
        }
        
    }
}
