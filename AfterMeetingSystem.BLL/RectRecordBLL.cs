/*
 * Lists the recording files for a procedure id by issuing a GET to RecRecordFile/list on the
 * remote service.
 */
using System.Collections.Generic;
using AfterMeetingSystem.Common;
using RecordSystem.Model;
using AfterMeetingSystem.DAL;

namespace AfterMeetingSystem.BLL
{
    public class RectRecordBLL
    {
        /// <summary>
        /// Static, so it is built once from ApplicationObject.RemoteUrl when the type is first
        /// used.
        /// </summary>
        private static string remoteUrl = ApplicationObject.RemoteUrl + "RecRecordFile";

        /// <summary>
        /// 接访录音文件列表
        /// </summary>
        /// <returns></returns>
        public List<RecRecordFile> GetRecRecordFiles(string ProID)
        {
            // ProID is appended unencoded, and no access token is sent.
            string action = remoteUrl + "/list?proid=" + ProID;
            return DataExchangeWithUrl.GetMsgFromUrl<List<RecRecordFile>>(action);
        }
    }
}
