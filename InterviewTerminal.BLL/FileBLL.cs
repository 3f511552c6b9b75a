/*
 * Queries file and document details from the server through DataExchange, building each URL from
 * one base URL. A failed call returns false or null rather than throwing.
 */
using System;
using System.Collections.Generic;
using RecordSystem.Model;
using InterviewTerminal.Common;
using System.Web;
using RecordSystem.Model;

namespace InterviewTerminal.BLL
{
    public static class FileBLL
    {
        /// <summary>
        /// A static initializer reads PublicFunctions.RemoteUrl once, when FileBLL is first used,
        /// so later changes to that value are not seen here.
        /// </summary>
        private static string remoteUrl = PublicFunctions.RemoteUrl;
        /// <summary>
        /// 判断文件是否存在
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public static bool ExistFile(string filename)
        {
            string remoteurl = string.Format("{0}ExistFile?filename={1}", remoteUrl.Replace("8901", "8902"), HttpUtility.UrlEncode(filename));
            return DataExchange.PostMsgFromUrl<bool>(remoteurl);
        }
        /// <summary>
        /// 转化专用
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public static List<AsynResult> GetSpellList(string ID)
        {
            // The same substitution is made with "8903". The ID is sent as access_token without
            // encoding.
            string remoteurl = string.Format("{0}token/spellList?access_token={1}&spelltype={2}", remoteUrl.Replace("8901", "8903"), ID, 20);
            return DataExchange.GetMsgFromUrl<List<AsynResult>>(remoteurl);
        }

        public static string GetDocumentsPath(string ID)
        {
            string remoteurl = string.Format("{0}DocumentsPath?EngagerID={1}", remoteUrl, ID);
            return DataExchange.PostMsgFromUrl<string>(remoteurl);
        }
    }
}
