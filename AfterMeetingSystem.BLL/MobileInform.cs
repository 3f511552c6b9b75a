/*
 * Posts a MobileShortMsg to the remote getMessage path and returns the reply read as ResultData.
 */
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
    /// <summary>
    /// 手机会议网址
    /// </summary>
    public static class MobileInform
    {
        /// <summary>
        /// Static and read once for the class. The getMessage path is joined directly onto it.
        /// </summary>
        private static string remoteUrl = ApplicationObject.RemoteUrl;

        public static ResultData GetMessage(MobileShortMsg message)
        {
            string URL = remoteUrl + "getMessage";
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<ResultData,MobileShortMsg>(message, URL);
        }
    }
}
