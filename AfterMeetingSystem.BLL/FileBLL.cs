/*
 * Static calls that build request URLs from one shared base address and return the remote
 * service's reply as a typed value. ExistFile and GetSpellList swap the substring "8901" in that
 * base for another digit string, so each call can reach a different endpoint from one configured
 * address.
 */
using System;
using System.Collections.Generic;
using System.Web;
using RecordSystem.Model;
using AfterMeetingSystem.Common;

namespace AfterMeetingSystem.BLL
{
    public static class FileBLL
    {
        /// <summary>
        /// Read once when the class is first used, so later changes to ApplicationObject.RemoteUrl
        /// are not seen here.
        /// </summary>
        private static string remoteUrl = ApplicationObject.RemoteUrl;

        public static bool ExistFile(String filename)
        {
            String uri = String.Format("{0}ExistFile?filename={1}", remoteUrl.Replace("8901", "8902"), HttpUtility.UrlEncode(filename));
            return DataExchangeWithUrl.PostMsgFromUrl<bool>(uri);
        }

        public static List<AsynResult> GetSpellList(String ID)
        {            
            String uri = String.Format("{0}token/spellList?access_token={1}&spelltype={2}", remoteUrl.Replace("8901", "8903"), ID, 20);
            return DataExchangeWithUrl.GetMsgFromUrl<List<AsynResult>>(uri);
        }

        public static string GetDocumentsPath(String ID)
        {
            String uri = String.Format("{0}DocumentsPath?EngagerID={1}", remoteUrl, ID);
            return DataExchangeWithUrl.PostMsgFromUrl<string>(uri);
        }
               
    }
}
