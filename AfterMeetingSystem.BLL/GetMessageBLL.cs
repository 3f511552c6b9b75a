/*
 * Fetches pushed messages for one employee. It reads a raw stream from the remote address,
 * converts it to an array with DataExchangeWithUrl.SToT, then copies the array into a list.
 */
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Serialization;
using System.IO;
using AfterMeetingSystem.Common;
using RecordSystem.Model;

namespace AfterMeetingSystem.BLL
{
    public class GetMessageBLL
    {
        /// <summary>
        /// Static, so it is read from ApplicationObject.RemoteUrl once for the class, unlike the
        /// per-instance fields in the other BLL classes.
        /// </summary>
        private static string remoteUrl = ApplicationObject.RemoteUrl;

        /// <summary>
        /// 通过员工ID获取推送信息列表
        /// </summary>
        /// <param name="EmployeID"></param>
        /// <returns></returns>
        public static List<ReturnMsg> GetMessageByDevice(string EmployeID)
        {
            // A slash is inserted before the path here, whereas the other classes join their paths
            // directly onto the base address.
            string url = remoteUrl + "/livemsg/getmessage?EmployeID=" + EmployeID;
            Stream stream = DataExchangeWithUrl.GetStreamFromUrl(url);
            ReturnMsg[] messag = DataExchangeWithUrl.SToT<ReturnMsg[]>(stream);
            // A null array gives null, while an empty array gives an empty list.
            if (messag != null)
            {
                List<ReturnMsg> returnMsglist = new List<ReturnMsg>();
                foreach (ReturnMsg msg in messag)
                {
                    returnMsglist.Add(msg);
                }
                return returnMsglist;
            }
            return null ;

        }
    }
}
