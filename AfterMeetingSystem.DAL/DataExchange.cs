/*
 * Acts as the JSON-over-HTTP client for the data layer. Callers build a URL from UrlAppendix, then
 * either read a GET reply with GetMsgFromUrl or POST an object with GetMsgFromUrlWithParams. Both
 * go through DataContractJsonSerializer helpers. Errors are logged without the query string and
 * returned as null or default values rather than thrown.
 */
using System;
using System.Linq;
using System.IO;
using AfterMeetingSystem.Common;
using System.Runtime.Serialization.Json;
using System.Net;

namespace AfterMeetingSystem.DAL
{
    public class DataExchange
    {
        #region Fields
        public static string UrlAppendix = "http://"
            + ConfigHelper.ServerIP + ":"
            + ConfigHelper.ServerPort + "/rest/1.0/hyb/";
        #endregion

        #region Methods
        public static T1 GetMsgFromUrlWithParams<T1, T2>(T2 Param, string Url)
        {
            MemoryStream stream1 = TToMs<T2>(Param);
            // The ref argument is how the request stream gets swapped for the response stream
            // before SToT reads it.
            GetBytesThroughMs(Url, "POST", ref stream1);
            return SToT<T1>(stream1);
        }
        public static T GetMsgFromUrl<T>(string Url)
        {
            using (Stream tempStream = GetStreamFromUrl(Url))
            {
                if (null != tempStream)
                {
                    return SToT<T>(tempStream);
                }
                // A failed request gives a null stream, so default(T) is returned without parsing;
                // the using block disposes the stream after reading.
                return default(T);
            }
        }

        public static void GetBytesThroughMs(string url, string type, ref MemoryStream ms)
        {
            try
            {
                byte[] param = ms.ToArray();
                WebClient web = new WebClient();
                web.Headers["Content-type"] = "application/JSON";
                byte[] bytedata = web.UploadData(url, type, param);
                // The new stream starts at position 0, so it can be read at once; if UploadData
                // throws, ms keeps the stream passed in.
                ms = new MemoryStream(bytedata);
            }
            catch (Exception e)
            {
                WriteLog.WriteTestLog("GetBytesThroughMs连接代理服务失败，Url" + UrlWithoutQuery(url) + ",错误：" + e.Message.ToString());
                return;
            }
        }

        public static Stream GetStreamFromUrl(string UrlStr)
        {
            try
            {
                WebClient web = new WebClient();
                web.Headers["Content-type"] = "application/JSON";

                return web.OpenRead(UrlStr);
            }
            catch (Exception e)
            {
                WriteLog.WriteTestLog("GetStreamFromUrl连接代理服务失败，Url" + UrlWithoutQuery(UrlStr) + ",错误：" + e.Message.ToString());
                return null;
            }
        }

        static string UrlWithoutQuery(string url)
        {
            if (url == null)
            {
                return null;
            }
            return url.Split('?')[0];
        }

        static T SToT<T>(Stream s)
        {
            try
            {
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(typeof(T));
                return (T)serializer.ReadObject(s);
            }
            catch (Exception e)
            {
                WriteLog.WriteTestLog("T SToT<T>发生异常：" + e.Message.ToString());
                // Because failures return default(T), a null result may mean either a failed read
                // or a null JSON value.
                return default(T);
            }
        }

        static MemoryStream TToMs<T>(T dt)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                // A null dt throws here inside the try, so the method logs and returns null.
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(dt.GetType());
                serializer.WriteObject(ms, dt);
                return ms;
            }
            catch (Exception e)
            {
                WriteLog.WriteTestLog("MemoryStream发生异常：" + e.Message.ToString());
                return null;
            }
        }
        #endregion

        public static string LoginServer(string UserID,string Password)
        {
            string Url = DataExchange.UrlAppendix + "token/" + DALOpeTypes.Login
                + "?name=" + Uri.EscapeDataString(UserID ?? string.Empty)
                + "&signature=" + Uri.EscapeDataString(Password ?? string.Empty);
            // A null argument becomes an empty string, and values are percent-escaped, so "a b" is
            // sent as "a%20b".
            return DataExchange.GetMsgFromUrl<String>(Url);
        }

    }
}
