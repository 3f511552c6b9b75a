/*
 * Reads, creates, updates and deletes key marks attached to a procedure through the remote KeyMark
 * endpoints. Every URL starts from the base address with "KeyMark" appended and carries
 * ApplicationObject.UserId as the access token. That value is read at call time, so all requests
 * depend on the user id currently held there. Reads turn a raw stream into an array and then a
 * list. Writes post a KeyMark body and return the reply as a KeyMark. UpdateKeyMarks reuses
 * UpdateKeyMark once per mark.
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
    public class KeyMarkBLL
    {
        /// <summary>
        /// The method paths below begin with "/", so the final URLs have the form base +
        /// "KeyMark/list" and so on.
        /// </summary>
        private string remoteUrl = ApplicationObject.RemoteUrl + "KeyMark";
        /// <summary>
        /// 根据程序ID，获取程序的标记信息
        /// </summary>
        /// <param name="ProID"></param>
        /// <param name="sid"></param>
        /// <returns></returns>
        public List<KeyMark> GetAllKeyMarkInfoByProID(string ProID, string sid)
        {
            // ProID and sid are concatenated as given, and the user id is read from
            // ApplicationObject on every call, not cached.
            string url = remoteUrl + "/list?access_token=" + ApplicationObject.UserId + "&id=" + ProID + "&sid=" + sid;
            Stream stream = DataExchangeWithUrl.GetStreamFromUrl(url);
            KeyMark[] keymarks = DataExchangeWithUrl.SToT<KeyMark[]>(stream);
            // A null array gives null, while an empty array gives an empty list.
            if (keymarks != null)
            {
                List<KeyMark> keymarkList = new List<KeyMark>();
                foreach (KeyMark keymark in keymarks)
                {
                    keymarkList.Add(keymark);
                }
                return keymarkList;
            }
            return null;

        }

        /// <summary>
        /// 根据程序ID，获取程序的标记信息
        /// </summary>
        /// <param name="sid"></param>
        /// <returns></returns>
        public List<KeyMark> GetAllKeyMarkInfoByProID(string sid)
        {
            // This overload sends id as an empty value, so only sid and the token carry values in
            // the query.
            string url = remoteUrl + "/list?access_token=" + ApplicationObject.UserId + "&id=" + "" + "&sid=" + sid;
            Stream stream = DataExchangeWithUrl.GetStreamFromUrl(url);
            KeyMark[] keymarks = DataExchangeWithUrl.SToT<KeyMark[]>(stream);
            if (keymarks != null)
            {
                List<KeyMark> keymarkList = new List<KeyMark>();
                foreach (KeyMark keymark in keymarks)
                {
                    keymarkList.Add(keymark);
                }
                return keymarkList;
            }
            return null;

        }

        /// <summary>
        /// 编辑会议标注
        /// </summary>
        /// <param name="KeyMark"></param>
        /// <returns></returns>
        public KeyMark UpdateKeyMark(KeyMark KeyMark, string ProID)
        {
            string url = remoteUrl + "/update?access_token=" + ApplicationObject.UserId;
            // When ProID is null or empty, the id parameter is left off entirely rather than sent
            // blank. UpdateKeyMarks depends on this by passing "".
            if (!string.IsNullOrEmpty(ProID))
            {
                url += "&id=" + ProID;
            }
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<KeyMark, KeyMark>(KeyMark, url);
        }
        /// <summary>
        /// 新添加会议标记
        /// </summary>
        /// <param name="KeyMark"></param>
        /// <returns></returns>
        public KeyMark CreateKeyMark(KeyMark KeyMark, string ProID)
        {
            string url = remoteUrl + "/create?access_token=" + ApplicationObject.UserId;
            // Same optional-id rule as UpdateKeyMark, applied to the create path.
            if (!string.IsNullOrEmpty(ProID))
            {
                url += "&id=" + ProID;
            }
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<KeyMark, KeyMark>(KeyMark, url);
        }
        /// <summary>
        /// 根据标记ID,删除标记
        /// </summary>
        /// <param name="ProId"></param>
        /// <param name="KeyMarkId"></param>
        /// <returns></returns>
        public bool DeleteKeyMark(string ProId, string KeyMarkId)
        {
            string url = remoteUrl + "/delete?access_token=" + ApplicationObject.UserId + "&id=" + ProId + "&kid=" + KeyMarkId;
            // Only error_code 200 counts as success. Every other code, or no reply, returns false.
            Error er = DataExchangeWithUrl.PostMsgFromUrl<Error>(url);
            if (er != null && er.error_code == 200)
                return true;
            else
                return false;
        }

        /// <summary>
        /// 批量编辑会议标记
        /// </summary>
        /// <param name="KeyMarkList"></param>
        public void UpdateKeyMarks(List<KeyMark> KeyMarkList)
        {
            // Each mark is sent in its own request, one after another, with no procedure id. The
            // returned marks are discarded, so the caller learns nothing of individual results. A
            // null list throws before any request is made.
            foreach (KeyMark keymark in KeyMarkList)
            {
                UpdateKeyMark(keymark, "");
            }
        }

    }
}
