/*
 * Fetches, creates, updates and deletes the speech records of a meeting item through the remote
 * "Speech" endpoints. It also derives from the listing the distinct sentence ids that the speeches
 * refer to. Both list methods send the same request, with the item id as both tid and id, and
 * differ only in what they keep. UpdateSpeechs loops over UpdateSpeech with no item id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Web;
using System.Runtime.Serialization.Json;
using RecordSystem.Model;
using AfterMeetingSystem.Common;

namespace AfterMeetingSystem.BLL
{
    /// <summary>
    /// 发言文件
    /// </summary>
    public class SpeechBll
    {
        /// <summary>
        /// Static, so the base is fixed at the first use of the class, from RemoteUrl plus
        /// "Speech".
        /// </summary>
        private static string remoteUrl = ApplicationObject.RemoteUrl + "Speech";
        /// <summary>
        /// 根据会议ID取得会议记录文件列表
        /// </summary>
        /// <param name="ProID"></param>
        /// <returns>发言文件列表</returns>
        public List<Speech> GetAllSpeechInfoByProID(string ProID)
        {
            // The same id fills both tid and id; for example, ProID "12" gives
            // ".../list?access_token=<user>&tid=12&id=12".
            string uri = remoteUrl + "/list?access_token=" +
             ApplicationObject.UserId + "&tid=" + ProID + "&id=" + ProID;
            Stream jsonStream = DataExchangeWithUrl.GetStreamFromUrl(uri);
            // 转化成发言列表
            Speech[] Speechs = DataExchangeWithUrl.SToT<Speech[]>(jsonStream);
            // A null parse returns null rather than an empty list.
            if (Speechs != null)
            {
                List<Speech> iSpeechList = new List<Speech>();
                foreach (Speech i in Speechs)
                {
                    iSpeechList.Add(i);
                }
                return iSpeechList;
            }
            else
                return null;
        }

        /// <summary>
        /// 根据会议ID取得提问列表
        /// </summary>
        /// <param name="ProID"></param>
        /// <returns></returns>
        public List<String> GetAllQuetionByProID(string ProID)
        {
            string uri = remoteUrl + "/list?access_token=" +
             ApplicationObject.UserId + "&tid=" + ProID + "&id=" + ProID;
            Stream jsonStream = DataExchangeWithUrl.GetStreamFromUrl(uri);
            // 转化成发言列表
            Speech[] Speechs = DataExchangeWithUrl.SToT<Speech[]>(jsonStream);
            if (Speechs != null)
            {
                List<String> iQuestionList = new List<String>();
                foreach (Speech i in Speechs)
                {
                    // Keeps the first-seen order and drops null and repeated ids; for example,
                    // sentence ids A, null, B, A give [A, B]. Contains scans the list each time,
                    // so cost grows quadratically with the number of speeches.
                    if (i.SentenceID != null && !iQuestionList.Contains(i.SentenceID))
                    {
                         iQuestionList.Add(i.SentenceID);        
                    }
                }

                return iQuestionList;
            }
            else
                return null;
        }

        /// <summary>
        /// 根据会议Id修改发言文件
        /// </summary>
        /// <param name="Speech"></param>
        /// <param name="ProID"></param>
        /// <returns></returns>
        public Speech UpdateSpeech(Speech Speech, string ProID)
        {
            string uri = remoteUrl + "/update?access_token=" +
             ApplicationObject.UserId;
            // A null or empty ProID leaves id off the query, which is how UpdateSpeechs sends its
            // updates.
            if (!string.IsNullOrEmpty(ProID))
            {
                uri += "&id=" + ProID;
            }

            // The speech is sent as the POST body, and the reply is parsed back into a Speech.
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<Speech, Speech>
                (Speech, uri);
        }

        /// <summary>
        /// 根据会议Id创建发言文件
        /// </summary>
        /// <param name="Speech">发言文件</param>
        /// <param name="ProID">会议Id</param>
        /// <returns></returns>
        public Speech CreateSpeech(Speech Speech, string ProID)
        {
            string uri = remoteUrl + "/create?access_token=" +
             ApplicationObject.UserId;
            if (!string.IsNullOrEmpty(ProID))
            {
                uri += "&id=" + ProID;
            }
                        
            return  DataExchangeWithUrl.PostMsgFromUrlWithParams<Speech, Speech>
                (Speech, uri);
                        
        }

        /// <summary>
        /// 根据会议Id删除发言文件
        /// </summary>
        /// <param name="ProId">会议Id</param>
        /// <param name="SpeechId">发言文件Id</param>
        /// <returns></returns>
        public bool DeleteSpeech(string ProId, string SpeechId)
        {
            string uri = remoteUrl + "/delete?access_token=" +
              ApplicationObject.UserId + "&id=" + ProId + "&sid=" + SpeechId;

            Error iError = DataExchangeWithUrl.PostMsgFromUrl<Error>(uri);
            
            // Success needs a reply whose error_code is 0; no reply or any other code gives false,
            // the opposite of the rule in DeleteMaterial.
            if (iError == null)
                return false;

            if (iError.error_code==0)
                return true;
            else
                return false;

           
        }

        public void UpdateSpeechs(List<Speech> SpeechList)
        {
            foreach (Speech iSpeech in SpeechList)
            {
                // Each update's reply is discarded; a null SpeechList throws
                // NullReferenceException at the foreach.
                this.UpdateSpeech(iSpeech,"");
            }
            
            
        }
    }
}
