/*
 * Carries the JSON-over-HTTP calls that the business classes make to the server. For a POST, TToMs
 * serializes the request object into a MemoryStream, GetBytesThroughMs sends those bytes with
 * WebClient and swaps the stream for the response, and SToT deserializes the response. For a GET,
 * GetStreamFromUrl opens the response stream and hands it straight to SToT. Each stage catches its
 * own exceptions and passes on null, so a failure at any step reaches the caller as default(T)
 * rather than as an exception.
 */
using System;
using System.IO;
using System.Net;
using System.Runtime.Serialization.Json;
using RecordSystem.Model;
using InterviewTerminal.Common;

namespace InterviewTerminal.BLL
{
    public class DataExchange
    {


        /// <summary>
        /// 获取接口链接
        /// </summary>
        /// <returns></returns>
        public static string GetBaseUrl()
        {
            // The base URL is rebuilt on every call from ServerIP and ServerPort, so a change to
            // either applies to the next request. It ends in a slash, ready for a relative path
            // such as "login".
            return "http://" + PublicFunctions.ServerIP + ":" + PublicFunctions.ServerPort + "/rest/1.0/hyb/";
        }

        /// <summary>
        /// 从url中获取数据并转换为泛型
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="Param"></param>
        /// <param name="Url"></param>
        /// <returns></returns>
        public static T1 GetMsgFromUrlWithParams<T1, T2>(T2 Param, string Url)
        {
            // If Param cannot be serialized, ms is null here. GetBytesThroughMs then keeps ms
            // null, and SToT returns default(T1) after catching its own failure on the null
            // stream.
            MemoryStream ms = TToMs<T2>(Param);
            GetBytesThroughMs(Url, "POST", ref ms);
            return SToT<T1>(ms);
        }

        public static T PostMsgFromUrl<T>(string Url)
        {
            // An empty stream sends the POST with no body, so the endpoint relies on the URL's
            // query string alone.
            MemoryStream ms = new MemoryStream();
            GetBytesThroughMs(Url, "POST", ref ms);
            // GetBytesThroughMs sets ms to null when the request throws, and the method then
            // returns default(T): for example false for bool or null for a list.
            if (null != ms)
            {
                T result = SToT<T>(ms);
                ms.Dispose();
                return result;
            }
            return default(T);

        }

        public static T GetMsgFromUrl<T>(string Url)
        {
            using (Stream Msg = GetStreamFromUrl(Url))
            {
                // A null stream comes from a failed OpenRead. Using a null reference in a using
                // block is allowed in C# and does nothing.
                if (null != Msg)
                {
                    return SToT<T>(Msg);
                }
                return default(T);
            }
        }



        /// <summary>
        /// ms goes in holding the request body and comes back holding the response. It comes back
        /// null if anything throws, such as a refused connection, a non-success HTTP status (which
        /// WebClient raises as WebException) or a null ms.
        /// </summary>
        public static void GetBytesThroughMs(string url, string type, ref MemoryStream ms)
        {
            try
            {
                // ToArray copies the whole buffer whatever the stream position, so the position
                // that WriteObject leaves at the end does not cut off the body.
                byte[] bytes = ms.ToArray();
                WebClient myWebClient = new WebClient();
                myWebClient.Headers["Content-type"] = "application/JSON";
                Byte[] responseBytes = myWebClient.UploadData(url, type, bytes);

                // The new stream starts at position 0, ready for SToT to read.
                ms = new MemoryStream(responseBytes);
            }
            catch (System.Exception err)
            {
                ms = null;
            }
        }

        public static T1 PostMsgFromUrlWithParams<T1, T2>(T2 Param, string Url)
        {
            MemoryStream ms = TToMs<T2>(Param);
            GetBytesThroughMs(Url, "POST", ref ms);
            return SToT<T1>(ms);
        }





        /// <summary>
        /// 从网页获取Stream
        /// </summary>
        /// <param name="UrlStr">提取的路径</param>
        /// <returns></returns>
        public static Stream GetStreamFromUrl(string UrlStr)
        {
            try
            {
                WebClient wc = new WebClient();
                wc.Headers["Content-type"] = "application/JSON";
                // OpenRead issues a GET and returns the live response body. Whoever receives it
                // must dispose it, which SToT does.
                return wc.OpenRead(UrlStr);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// 流转换为T
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="s"></param>
        /// <returns></returns>
        public static T SToT<T>(Stream s)
        {
            try
            {
                DataContractJsonSerializer dcjs = new DataContractJsonSerializer(typeof(T));
                // The JSON must match T's data contract. A mismatch, a malformed body or a null
                // stream throws, and the method turns that into default(T).
                return (T)dcjs.ReadObject(s);
            }
            catch
            {
                return default(T);
            }
            finally
            {
                // The stream is closed once read: a web response left open (001's ThemeBLL, SpeechBll, KeyMarkBLL,
                // NoteBLL pass theirs here and keep no hold of it) holds one of the two connections to the server.
                if (s != null) s.Dispose();
            }
        }
        /// <summary>
        /// T转换为流
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="dt"></param>
        /// <returns></returns>
        public static MemoryStream TToMs<T>(T dt)
        {
            try
            {
                MemoryStream ms = new MemoryStream();
                // The serializer uses the runtime type of dt, not T, so a derived object is
                // written with its own members. A null dt throws here, and the method returns
                // null.
                DataContractJsonSerializer serializer = new DataContractJsonSerializer(dt.GetType());
                serializer.WriteObject(ms, dt);
                return ms;
            }
            catch
            {
                return null;
            }
        }


        /// <summary>
        ///  针对call 接口
        /// </summary>
        /// <param name="url"></param>
        /// <param name="ms"></param>
        public static void GetBytesThroughMsGET(string url, string type, ref MemoryStream ms)
        {
            try
            {
                byte[] bytes = ms.ToArray();
                WebClient myWebClient = new WebClient();
                myWebClient.Headers["Content-type"] = "application/JSON";
                // For "GET", the bytes in ms are ignored and DownloadData fetches the URL; any
                // other verb uploads ms's bytes. ms is never reassigned, so the caller's stream
                // stays as it was passed in.
                Byte[] responseBytes = type == "GET" ? myWebClient.DownloadData(url) : myWebClient.UploadData(url, type, bytes);
            }
            catch (System.Exception err)
            {
            }
        }

        public static void PostMsgFromUrlGETno(string Url)
        {
            MemoryStream ms = new MemoryStream();
            // Sends a GET and reports no outcome, because GetBytesThroughMsGET swallows any
            // exception.
            GetBytesThroughMsGET(Url, "GET", ref ms);

        }


        /// <summary>
        /// 接口:1.0 
        /// 功能:面试小镜设备登录
        /// </summary>
        /// <param name="UserID">用户账号</param>
        /// <param name="Password">用户密码</param>
        /// <returns></returns>
        public static string LoginServer1(string UserID, string Password)
        {


            // Uri.EscapeDataString keeps characters such as & or = in the credentials from
            // splitting the query string. The result is null if the request or parsing fails.
            string remoteUrl = GetBaseUrl() + "token/showincs?&name=" + Uri.EscapeDataString(UserID) + "&signature=" + Uri.EscapeDataString(Password);

            return GetMsgFromUrl<string>(remoteUrl);

        }



        /// <summary>
        /// 终端设备登录
        /// </summary>
        /// <param name="UserID">用户名</param>
        /// <param name="Password">用户密码</param>
        /// <param name="companyName">公司编号</param>
        /// <returns></returns>
        public static string LoginServer(string companyName, string UserID, string Password)
        {

            string remoteUrl = GetBaseUrl() + "token/showEnterpriseincs?name=" + Uri.EscapeDataString(UserID) + "&signature=" + Uri.EscapeDataString(Password)
                + "&enterprise=" + companyName;
            return GetMsgFromUrl<string>(remoteUrl);

        }

        /// <summary>
        /// 接口:1.0 
        /// 功能:面试小镜终端登录
        /// </summary>
        /// <param name="loginparam"></param>
        /// <returns></returns>
        public static CSLoginBackData TerminalLogin(CSLoginPara loginparam)
        {

            string remoteUrl = GetBaseUrl() + "terminallogin";

            // Posts loginparam as JSON and returns the parsed reply, or null on any failure.
            return DataExchange.PostMsgFromUrlWithParams<CSLoginBackData, CSLoginPara>(loginparam, remoteUrl);

        }



        /// <summary>
        /// 接口:1.0 
        /// 功能:登录面试系统
        /// </summary>
        /// <param name="loginpara"></param>
        /// <returns></returns>
        public static UserEnterprise Login(LoginPara loginpara)
        {

            string remoteUrl = GetBaseUrl() + "login";

            return DataExchange.PostMsgFromUrlWithParams<UserEnterprise, LoginPara>(loginpara, remoteUrl);

        }




        /// <summary>
        /// 更新Token
        /// </summary>
        /// <param name="UserID"></param>
        public static void KeepUserOnline(string UserID)
        {

            // The value passed as UserID is sent as access_token. Userlogout calls the same
            // endpoint with isLogout=true. The reply is parsed but not used.
            string remoteUrl = GetBaseUrl() + "token/keeponline?access_token=" + UserID + "&isLogout=false";
            string result = GetMsgFromUrl<string>(remoteUrl);

        }



        /// <summary>
        /// 退出登录
        /// </summary>
        public static void Userlogout(string UserID)
        {

            string remoteUrl = GetBaseUrl() + "token/keeponline?access_token=" + UserID + "&isLogout=true";
            string result = GetMsgFromUrl<string>(remoteUrl);

        }


        /// <summary>
        /// 测试连接
        /// </summary>
        /// <returns></returns>
        public static bool TestConnection()
        {


            string remoteurl = DataExchange.GetBaseUrl() + "test/connection?access_token=3.14";

            // A false result means either that the server answered false or that the request or
            // parsing failed, because SToT returns default(bool) in both cases.
            return GetMsgFromUrl<bool>(remoteurl);


        }
    }
}
