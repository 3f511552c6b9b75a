/*
 * Reads and updates the record or summary text of a meeting item through the remote "note"
 * endpoints, and posts segments to the summary createhtml endpoint. The is_summary flag chooses
 * between record and summary for both the list and the update call.
 */
using System.Collections.Generic;
using System.IO;
using System.Web;
using System.Runtime.Serialization.Json;
using RecordSystem.Model;
using AfterMeetingSystem.Common;

namespace AfterMeetingSystem.BLL
{
    /// <summary>
    /// 会议记录
    /// </summary>
    public class NoteBLL
    {
        /// <summary>
        /// Instance field, so each NoteBLL takes its base from RemoteUrl plus "note" when it is
        /// constructed; the endpoints append "/list" or "/update".
        /// </summary>
        private string remoteUrl = ApplicationObject.RemoteUrl+"note";

        public  List<Note> GetNoteByID(string ProID,bool is_summary)
        {
           
            // The bool is concatenated as "True" or "False", so the query ends in is_summary=True
            // or is_summary=False.
            string uri = remoteUrl + "/list?access_token=" +
             ApplicationObject.UserId + "&id=" + ProID+"&is_summary="+is_summary;
            // 从url获取流
            Stream jsonStream = DataExchangeWithUrl.GetStreamFromUrl(uri);
            // 把流对象转化成会议记录类型
            Note[] notes=DataExchangeWithUrl.SToT<Note[]>(jsonStream);
            // 获得会议记录后，将其加入list然后返回
            if (notes != null)
            {
                List<Note> iNoteList = new List<Note>();
                foreach (Note i in notes)
                {
                    iNoteList.Add(i);
                }
                // A null array yields null, while an empty array yields an empty list, so callers
                // must handle both cases.
                return iNoteList;
            }
            else
                return null;
        }

        /// <summary>
        /// 修改议程下的总结或记录
        /// </summary>
        /// <param name="ProID">议程id</param>
        /// <param name="note">相关内容</param>
        /// <param name="is_summary">是否是总结，绑定true false</param>
        /// <returns></returns>
        public Note UpdateNote(string ProID, Note note, bool is_summary)
        {
            string uri = remoteUrl + "/update?access_token=" +
             ApplicationObject.UserId + "&id=" + ProID + "&is_summary=" + is_summary;

            return DataExchangeWithUrl.PostMsgFromUrlWithParams<Note, Note>
                (note, uri);
        }

        public void Test(string id,Segment[] s)
        {
            string uri = ApplicationObject.RemoteUrl + "summary/createhtml?access_token="+ApplicationObject.UserId+"&id=" + id;
            
            
            string html=DataExchangeWithUrl.PostMsgFromUrlWithParams<string, Segment[]>(s, uri);
        }
    }
}
