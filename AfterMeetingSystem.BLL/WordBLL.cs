/*
 * Queries and edits a user's word list on the remote service, sending the current user id as the
 * token. Most paths come from DALOpeTypes members appended after "word/". The deletes use GET and
 * return the service's Error reply. IsWordUsed posts the name as the body as well as putting it in
 * the query.
 */
using System;
using System.Collections.Generic;
using RecordSystem.Model;
using AfterMeetingSystem.Common;

namespace AfterMeetingSystem.BLL
{
    public static class WordBLL
    {
        /// <summary>
        /// Fixed from RemoteUrl at the first use of the class.
        /// </summary>
        static String remoteUrl = ApplicationObject.RemoteUrl;  
  
        public static List<Word> GetWords(String sUserID)
        {
            String uri = remoteUrl + "word/" + DALOpeTypes.Top + "?access_token=" + ApplicationObject.UserId + "&userid="+sUserID;
                      
            return DataExchangeWithUrl.GetMsgFromUrl<List<Word>>(uri);
        }

        public static Word AddWord(Word word)
        {
            String uri = remoteUrl + "word/" + DALOpeTypes.Add + "?access_token=" + ApplicationObject.UserId;
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<Word, Word>(word, uri);
        }

        /// <summary>
        /// 删除一个敏感词
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public static Error DelWord(int? id)
        {
            // A null id formats as an empty string, giving "&id=" with nothing after it.
            String uri = remoteUrl + "word/" + DALOpeTypes.Delete + "?access_token=" + ApplicationObject.UserId + "&id="+id.ToString();
            return DataExchangeWithUrl.GetMsgFromUrl<Error>(uri);
        }

        public static Error DelWordOfUser(String sUserID)
        {
            String uri = remoteUrl + "DelWordOfUser?access_token=" + ApplicationObject.UserId + "&UserID=" + sUserID;
            return DataExchangeWithUrl.GetMsgFromUrl<Error>(uri);
        }

        public static bool IsWordUsed(String name)
        {
            String uri = remoteUrl + "word/used?access_token=" + ApplicationObject.UserId + "&name=" + name;
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<bool,string>(name,uri);
        }
    }
}
