/*
 * Calls the remote service for job-hunter share records, share rights and address users, each
 * request carrying the current user id, URL-encoded. Every method builds its URL in a
 * StringBuilder that starts with ApplicationObject.RemoteUrl. It then either GETs a typed list or
 * POSTs an object and returns the typed reply. GetShareRight turns the returned word list into
 * Segauthorise entries that are all marked as granted.
 */
using System;
using System.Collections.Generic;
using System.Text;
using RecordSystem.Model;
using AfterMeetingSystem.Common;
using System.Web;

namespace AfterMeetingSystem.BLL
{
    public class JobhunterShareBLL
    {
        public static List<JobhunterShare> GetJobhunterShareList(string jobhunterID)
        {
            // This empty list is replaced by the service reply below, so the caller gets whatever
            // the call returns, not this list.
            List<JobhunterShare> List = new List<JobhunterShare>();

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(ApplicationObject.RemoteUrl);
            sb.AppendFormat("JobhunterShare/list?access_token={0}", HttpUtility.UrlEncode(ApplicationObject.UserId));
            sb.AppendFormat("&jobhunterID={0}", jobhunterID);
            List = DataExchangeWithUrl.GetMsgFromUrl<List<JobhunterShare>>(sb.ToString());
            return List;
        }
        
		 public static List<JobhunterShare> GetJobhunterShareListEx(string jobhunterID,string leaderID)
        {
            List<JobhunterShare> List = new List<JobhunterShare>(); 

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(ApplicationObject.RemoteUrl);
            sb.AppendFormat("JobhunterShare/listEx?access_token={0}", HttpUtility.UrlEncode(ApplicationObject.UserId));
            sb.AppendFormat("&jobhunterID={0}", jobhunterID);
			sb.AppendFormat("&leaderID={0}", leaderID);
            List = DataExchangeWithUrl.GetMsgFromUrl<List<JobhunterShare>>(sb.ToString());
            return List;
        }

        public static bool UpdateJobhunterShare(List<JobhunterShare> modelList)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(ApplicationObject.RemoteUrl);
            sb.AppendFormat("JobhunterShare/update?access_token={0}", HttpUtility.UrlEncode(ApplicationObject.UserId));
            // The list is sent as the POST body, while the token travels in the query string.
            return DataExchangeWithUrl.PostMsgFromUrlWithParams<bool, List<JobhunterShare>>(modelList, sb.ToString());
        }

        public static List<Segauthorise> GetShareRight(String jobhunterID)
        {
            List<Segauthorise> list = new List<Segauthorise>();

            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(ApplicationObject.RemoteUrl);
            sb.AppendFormat("word/list?access_token={0}", HttpUtility.UrlEncode(ApplicationObject.UserId));
            sb.AppendFormat("&userid={0}", jobhunterID);
            List<Word> wordlist = DataExchangeWithUrl.GetMsgFromUrl<List<Word>>(sb.ToString());
            // No reply gives an empty list rather than null, unlike the two share-list methods.
            if (wordlist == null) return list;
            foreach (Word word in wordlist)
            {
                Segauthorise item = new Segauthorise();
                item.SentenceID = word.id.ToString();
                item.SentenceName = word.name;
                // Every returned word is marked with right 1; for example, a word with id 7 and
                // name "x" becomes SentenceID "7", SentenceName "x", HasRight 1.
                item.HasRight = 1;
                list.Add(item);
            }

            return list;
        }

        public static string AddUserInfo(usr_infotab userInfo)
        {
            string result = String.Empty;
            StringBuilder sb = new StringBuilder();
            sb.AppendFormat(ApplicationObject.RemoteUrl);
            sb.AppendFormat("AddAddressUser?LoginUserID={0}",
                HttpUtility.UrlEncode(ApplicationObject.UserId));
            // This changes the caller's object: its ENTERPRISEID is overwritten with the current
            // enterprise before it is posted.
            userInfo.ENTERPRISEID = ApplicationObject.EnterPriseId;

            result = DataExchangeWithUrl.PostMsgFromUrlWithParams<string, usr_infotab>(userInfo, sb.ToString());

            return result;
        }
    }
}
