/*
 * Fetches a procedure's participants from the remote participant endpoints. The instance method
 * returns a list and catches request errors, while the static method builds an encoded URL through
 * DALOpeTypes and returns an array.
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
using System.Text;

namespace AfterMeetingSystem.BLL
{
    public class ParticipantBLL
    {
        private string remoteUrl = ApplicationObject.RemoteUrl;
        /// <summary>
        /// 获得程序的参与人员List
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public List<Participant> GetParticipant(string id)
        {
            StringBuilder sb = new StringBuilder();
            // The query is built relative to the base address, which is prefixed only when the
            // request is made.
            sb.AppendFormat("participant/show?access_token={0}", ApplicationObject.UserId);
            sb.AppendFormat("&id={0}",id);
            // Starts as null so that a null reply from the helper also comes back as null.
            List<Participant> participants = null;
            try
            {
                // Any exception thrown by the request is caught and returned as null, so a failed
                // request and an absent list look the same to the caller.
                participants = DataExchangeWithUrl.GetMsgFromUrl<List<Participant>>(remoteUrl + sb.ToString());
            }
            catch
            {
                return null;
            }
        
            return participants;
        }

        /// <summary>
        /// 根据程序单号获取参会人员信息。
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Participant[] GetParticipantListByid(string id)
        {
            //获取参会人员列表的网址
            string url = ApplicationObject.RemoteUrl + "participant/" + DALOpeTypes.GetParticipantList.ToString()
                 + "?access_token=" + HttpUtility.UrlEncode(ApplicationObject.UserId)
                 + "&id=" + HttpUtility.UrlEncode(id);
            //从服务器获取参会人员数组
            return DataExchangeWithUrl.GetMsgFromUrl<Participant[]>(url);
        }
    }
}
