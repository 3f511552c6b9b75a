/*
 * Builds REST URLs on a shared base address and exchanges JSON with the server through WebClient,
 * grouped into static helpers for procedures, candidate lists, interviews, login and materials.
 * Most helpers build a query string, often with VarPublic.RecruiterID as access_token, and pass it
 * to DataExchange. DataExchange does a GET through OpenRead or a POST through UploadData and reads
 * the reply with DataContractJsonSerializer, which also writes any request body. Network and
 * parsing failures are caught inside DataExchange, so callers get default(T) (null, false or 0)
 * instead of an exception. DataExchange.UrlAppendix is shared static state, and RefreshUrl must
 * run after the server address settings change.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RecordSystem.Common;
using RecordSystem.Model;

namespace RecordSystem.DAL
{
    /// <summary>
    /// 操作步骤
    /// </summary>
    public static class ProcedureHelper
    {
        /// <summary>
        /// POSTs with an empty body; the operation segment comes from DALOpeTypes.StartProcedure
        /// and both IDs go into the query string unencoded. Returns the server's Error object, or
        /// null if the call or parsing fails.
        /// </summary>
        public static Error StartProcedure(string _procedureid, string _deviceid)
        {
            string url = DataExchange.UrlAppendix + "procedure/" + DALOpeTypes.StartProcedure + "?access_token=" + VarPublic.RecruiterID + "&id=" + _procedureid + "&device=" + _deviceid;
            return DataExchange.PostMsgFromUrl<Error>(url);
        }

        /// <summary>
        /// Same request shape as StartProcedure, using the DALOpeTypes.ResumeProcedure segment.
        /// </summary>
        public static Error ResumeProcedure(string _procedureid,string _device)
        {
            string url = DataExchange.UrlAppendix + "procedure/" + DALOpeTypes.ResumeProcedure + "?access_token=" + VarPublic.RecruiterID + "&id=" + _procedureid + "&device=" + _device;
            return DataExchange.PostMsgFromUrl<Error>(url);
        }

        /// <summary>
        /// Uses the fixed "except" segment rather than a DALOpeTypes value and deserializes the
        /// reply as a Procedure.
        /// </summary>
        public static Procedure GetExceptProcedure(string id)
        {
            string url = DataExchange.UrlAppendix + "procedure/except" + "?access_token=" + VarPublic.RecruiterID + "&id=" + id;
            return DataExchange.PostMsgFromUrl<Procedure>(url);
        }
    }

    /// <summary>
    /// 机构操作
    /// </summary>
    public static class OragizeHelper
    {

        #region 操作：userinfo/info
        /// <summary>
        /// Unlike the other helpers, the caller's id is sent as access_token instead of
        /// VarPublic.RecruiterID, and the request is a GET.
        /// </summary>
        public static usr_infotab GetUserInfoByID(string id)
        {
            string url = DataExchange.UrlAppendix + "userinfo/info" + "?access_token=" + id;
            return DataExchange.GetMsgFromUrl<usr_infotab>(url);
        }

        #endregion

        #region 操作：services/rest/engager/...
        /// <summary>
        /// 获取应聘者列表
        /// </summary>
        /// <returns></returns>
        public static List<usr_infotab> GetEmployer(string username, string job, string from, string to)
        {
            // Result order: all state "2,5" users first, then the filtered state "4" users in the
            // order they were kept.
            List<usr_infotab> returnuserlist = new List<usr_infotab>();
            // First query: users in states "2,5" for the current recruiter and department, with
            // age and sex passed as -1 and no age-limit or education filter.
            List<usr_infotab> resultuserlist = OragizeHelper.UnderlingUserList(VarPublic.RecruiterID, VarPublic.JobhunterDepartID, username, -1, job, null, null, -1, "2,5", from, to);
            if (resultuserlist != null && resultuserlist.Count > 0)
            {
                returnuserlist.AddRange(resultuserlist);
            }
            // Second query: users in state "4"; only some of these are added to the result by the
            // loop below.
            List<usr_infotab> examininguserlist = OragizeHelper.UnderlingUserList(VarPublic.RecruiterID, VarPublic.JobhunterDepartID, username, -1, job, null, null, -1, "4", from, to);
            // Holds at most one entry per UUID, always the one with the latest ORDERDATE seen so
            // far.
            List<usr_infotab> reexaminationlist = new List<usr_infotab>();
            if (examininguserlist != null && examininguserlist.Count > 0)
            {
                foreach (usr_infotab item in examininguserlist)
                {
                    // Only entries with AUDITIONSTATE "3" are considered. When the first list has
                    // users, an entry is also skipped if its UUID is already there, so no user
                    // appears twice in the result.
                    if (item.AUDITIONSTATE == "3")
                    {
                        if (resultuserlist != null && resultuserlist.Count > 0)
                        {
                            usr_infotab oldResult = resultuserlist.Find(a => a.UUID == item.UUID);
                            if (oldResult == null)
                            {
                                if (reexaminationlist != null && reexaminationlist.Count > 0)
                                {
                                    usr_infotab oldexamining = reexaminationlist.Find(a => a.UUID == item.UUID);
                                    if (oldexamining != null)
                                    {
                                        // Deduplication by UUID: with ORDERDATE values 10:00 and
                                        // then 11:00 for one UUID, the 11:00 entry replaces the
                                        // first. If the dates are equal, the earlier entry stays.
                                        // ORDERDATE must parse as a date, because
                                        // Convert.ToDateTime throws otherwise and nothing here
                                        // catches it.
                                        DateTime thisAudiTime = Convert.ToDateTime(item.ORDERDATE);
                                        DateTime oldAudiTime = Convert.ToDateTime(oldexamining.ORDERDATE);
                                        TimeSpan ts = thisAudiTime - oldAudiTime;
                                        if (ts.TotalSeconds > 0)
                                        {
                                            // Remove followed by Add moves the replacement to the
                                            // end of the list, so the order of re-examination
                                            // entries follows the latest replacement.
                                            reexaminationlist.Remove(oldexamining);
                                            reexaminationlist.Add(item);
                                        }
                                    }
                                    else
                                    {
                                        reexaminationlist.Add(item);
                                    }
                                }
                                else
                                {
                                    reexaminationlist.Add(item);
                                }
                            }
                        }
                        else
                        {
                            // Same latest-ORDERDATE rule as above, used when the first list was
                            // null or empty and there is no UUID to exclude.
                            if (reexaminationlist != null && reexaminationlist.Count > 0)
                            {
                                usr_infotab oldexamining = reexaminationlist.Find(a => a.UUID == item.UUID);
                                if (oldexamining != null)
                                {
                                    DateTime thisAudiTime = Convert.ToDateTime(item.ORDERDATE);
                                    DateTime oldAudiTime = Convert.ToDateTime(oldexamining.ORDERDATE);
                                    TimeSpan ts = thisAudiTime - oldAudiTime;
                                    if (ts.TotalSeconds > 0)
                                    {
                                        reexaminationlist.Remove(oldexamining);
                                        reexaminationlist.Add(item);
                                    }
                                }
                                else
                                {
                                    reexaminationlist.Add(item);
                                }
                            }
                            else
                            {
                                reexaminationlist.Add(item);
                            }
                        }
                    }
                }
            }
            // Appended after the state "2,5" users, so callers see those first.
            if (reexaminationlist != null && reexaminationlist.Count > 0)
            {
                returnuserlist.AddRange(reexaminationlist);
            }
            return returnuserlist;
        }

        /// <summary>
        /// 添加应聘者
        /// </summary>
        /// <param name="Jobhunter">应聘者参数</param>
        /// <returns></returns>
        public static string AddJobhunter(usr_infotab Jobhunter)
        {
            // The whole candidate object is serialized as the JSON body, and the reply is read as
            // a JSON string.
            string url = DataExchange.UrlAppendix + "AddJobhunter?LoginUserID=" + VarPublic.RecruiterID;
            return DataExchange.PostMsgFromUrlWithParams<string, usr_infotab>(Jobhunter, url);
        }

        public static usr_infotab AddReexamining(string userid, string jobid, string orderdate)
        {
            // POST with an empty body; orderdate is sent as given, with no URL encoding.
            string url = DataExchange.UrlAppendix + "AddReexamining?userid=" + userid + "&jobid=" + jobid + "&orderdate=" + orderdate;
            return DataExchange.PostMsgFromUrl<usr_infotab>(url);
        }

        /// <summary>
        /// 获取岗位列表
        /// </summary>
        /// <returns></returns>
        public static List<StationType> GetStationList()
        {
            // Scoped by VarPublic.EnterpriseID instead of an access token.
            string url = DataExchange.UrlAppendix + "stationlist/GetStationList?enterpriseid=" + VarPublic.EnterpriseID;
            return DataExchange.PostMsgFromUrl<List<StationType>>(url);
        }

        public static List<usr_infotab> UnderlingUserList(string access_token, string DeptID, string UserCName, int Age, string WantedJob, string AgeLimit, string Education, int Sex, string State, string Startdate, string Enddate)
        {
            // Only UserCName, WantedJob and Education are URL-encoded; the other values, including
            // the comma list in State such as "2,5", are appended as they are. AuditionState is
            // always sent empty, and the enterprise ID is always added.
            string url = DataExchange.UrlAppendix + "UnderlingUserList?access_token=" + VarPublic.RecruiterID + "&DeptID=" + DeptID + "&UserCName=" + System.Web.HttpUtility.UrlEncode(UserCName) + "&Age=" + Age + "&WantedJob=" + System.Web.HttpUtility.UrlEncode(WantedJob) + "&AgeLimit=" + AgeLimit + "&Education=" + System.Web.HttpUtility.UrlEncode(Education) + "&Sex=" + Sex + "&State=" + State + "&AuditionState=" + "" + "&Startdate=" + Startdate + "&Enddate=" + Enddate + "&enterpriseid=" + VarPublic.EnterpriseID;
            return DataExchange.GetMsgFromUrl<List<usr_infotab>>(url);
        }
        #endregion
    }

    /// <summary>
    /// 面试操作
    /// </summary>
    public static class InterviewDAL
    {
        /// <summary>
        /// 开始面试
        /// </summary>
        /// <param name="interview">面试参数</param>
        /// <returns></returns>
        public static string StartInterview(Interview interview)
        {
            // Posts the Interview as JSON and returns the server's reply as a string, or null on
            // failure.
            string url = DataExchange.UrlAppendix + "interview/create?access_token=" + VarPublic.RecruiterID;
            return DataExchange.PostMsgFromUrlWithParams<string, Interview>(interview, url);
        }

        /// <summary>
        /// 结束面试
        /// </summary>
        /// <param name="interview">面试参数</param>
        /// <returns></returns>
        public static Error StopInterview(Interview interview)
        {
            // Posts the same kind of Interview body to the "stopex" endpoint and reads back an
            // Error object.
            string url = DataExchange.UrlAppendix + "interview/stopex?access_token=" + VarPublic.RecruiterID;
            return DataExchange.PostMsgFromUrlWithParams<Error, Interview>(interview, url);
        }

        /// <summary>
        /// 将视频流服务器文件地址发送至协同平台激活视频文件上传
        /// </summary>
        /// <param name="jobhunterid"></param>
        /// <param name="url"></param>
        public static bool SetLiveStreamUrl(string jobhunterid, string url)
        {
            // The request body carries only the user ID and the stream path.
            SetLivStreamPathReq req = new SetLivStreamPathReq();
            req.UserID = jobhunterid;
            req.LiveStreamPath = url;
            string Url = DataExchange.UrlAppendix + "SetLivStreamPath";
            ResultData result = DataExchange.PostMsgFromUrlWithParams<ResultData, SetLivStreamPathReq>(req, Url);
            // Returns true only when a reply was received, parsed and has code 0. A transport or
            // JSON failure arrives here as null and gives false.
            if (result == null)
            {
                return false;
            }
            if (result.code != 0)
            {
                return false;
            }
            return true;
        }
    }

    /// <summary>
    /// 平台数据交互类
    /// </summary>
    public class DataExchange
    {
        /// <summary>
        /// Computed once from VarPublic when the type is first used, so later changes to the server
        /// IP or port have no effect until RefreshUrl runs.
        /// </summary>
        public static string UrlAppendix = "http://" + VarPublic.RecordServerIP + ":" + VarPublic.RecordServerPort + "/rest/1.0/hyb/";

        /// <summary>
        /// Rebuilds the base URL from the current VarPublic settings; every helper reads
        /// UrlAppendix when it builds its request, so call this before the next request.
        /// </summary>
        public static void RefreshUrl()
        {
            UrlAppendix = "http://" + VarPublic.RecordServerIP + ":" + VarPublic.RecordServerPort + "/rest/1.0/hyb/";
        }

        /// <summary>
        /// 执行Post动作返回特定类型对象
        /// </summary>
        /// <typeparam name="T1">特定类型</typeparam>
        /// <typeparam name="T2">传入参数类型</typeparam>
        /// <param name="Param">传入参数</param>
        /// <param name="Url">网址</param>
        /// <returns>返回类型</returns>
        public static T1 PostMsgFromUrlWithParams<T1, T2>(T2 Param, string Url)
        {
            // Serializes the parameter to JSON; if that fails this is null and the upload below
            // fails, which makes the result default(T1).
            System.IO.MemoryStream stream = TToMs<T2>(Param);
            // Passed by ref because GetBytesThroughMs replaces the stream with one holding the
            // response bytes. If the upload throws, the stream is left unchanged.
            GetBytesThroughMs(Url, "POST", ref stream);
            return SToT<T1>(stream);
        }

        /// <summary>
        /// 执行Post动作返回特定类型对象
        /// </summary>
        /// <typeparam name="T">返回类型</typeparam>
        /// <param name="Url"></param>
        /// <returns></returns>
        public static T PostMsgFromUrl<T>(string Url)
        {
            // An empty stream serves as both the empty POST body and the holder for the reply. If
            // the request fails it stays empty, deserialization fails, and default(T) is returned.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            GetBytesThroughMs(Url, "POST", ref stream);
            if (stream != null)
            {
              T t=SToT<T>(stream);
              stream.Dispose();
              return t;
            }
            return default(T);
        }

        /// <summary>
        /// 获取特定类型的对象
        /// </summary>
        /// <typeparam name="T">反回类型</typeparam>
        /// <param name="Url">网址</param>
        /// <returns>反回特定类型对象</returns>
        public static T GetMsgFromUrl<T>(string Url)
        {
            // The using block disposes the response stream once deserialization finishes. A null
            // stream means the GET failed, and the method then returns default(T), for example
            // false for bool.
            using (System.IO.Stream stream = GetStreamFromUrl(Url))
            {
                if (stream != null)
                {
                    return SToT<T>(stream);
                }
            }


            return default(T);
        }

        /// <summary>
        /// Post流转换成内存流的形式
        /// </summary>
        /// <param name="url"></param>
        /// <param name="type"></param>
        /// <param name="ms"></param>
        public static void GetBytesThroughMs(string url, string type, ref System.IO.MemoryStream ms)
        {

            try
            {
                // The stream's whole contents, regardless of its current position, become the
                // request body.
                byte[] data = ms.ToArray();
                System.Net.WebClient webClient = new System.Net.WebClient();
                // Every request, including those with an empty body, is sent with a JSON content
                // type.
                webClient.Headers["Content-type"] = "application/JSON";
                byte[] retBytes = webClient.UploadData(url, type, data);
                // Replaces the caller's stream only on success. On failure the exception is logged
                // and the caller keeps its original stream.
                ms = new System.IO.MemoryStream(retBytes);
            }
            catch (Exception ex)
            {
                WriteLog.Except("GetBytesThroughMs异常：" + ex.ToString());
            }
        }

        /// <summary>
        /// Get方式获取流
        /// </summary>
        /// <param name="UrlStr"></param>
        /// <returns></returns>
        public static System.IO.Stream GetStreamFromUrl(string UrlStr)
        {
            try
            {
                System.Net.WebClient wc = new System.Net.WebClient();
                wc.Headers["Content-type"] = "application/JSON";
                // OpenRead returns the live response stream, and GetMsgFromUrl disposes it. Any
                // exception, such as an unreachable host or an HTTP error status, gives null.
                return wc.OpenRead(UrlStr);
            }
            catch
            {
                return null;
            }

        }

        /// <summary>
        /// Stream to T
        /// </summary>
        /// <typeparam name="T">UseType</typeparam>
        /// <param name="s">Indata</param>
        /// <returns></returns>
        private static T SToT<T>(System.IO.Stream s)
        {
            try
            {
                // Reads from the stream's current position. Invalid or empty JSON, or a null
                // stream, gives default(T) instead of an exception.
                System.Runtime.Serialization.Json.DataContractJsonSerializer json = new System.Runtime.Serialization.Json.DataContractJsonSerializer(typeof(T));
                return (T)json.ReadObject(s);
            }
            catch
            {
                return default(T);
            }
        }

        /// <summary>
        /// T to Stream（内存流）
        /// </summary>
        /// <typeparam name="T">数据类型</typeparam>
        /// <param name="dt">要转换数据</param>
        /// <returns></returns>
        private static System.IO.MemoryStream TToMs<T>(T dt)
        {
            try
            {
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                // Uses the runtime type of dt, not T, so the contract matches the actual object. A
                // null dt throws here and gives null.
                System.Runtime.Serialization.Json.DataContractJsonSerializer json = new System.Runtime.Serialization.Json.DataContractJsonSerializer(dt.GetType());
                json.WriteObject(ms, dt);
                return ms;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// 登录服务器
        /// </summary>
        /// <param name="UserID">用户员账号</param>
        /// <param name="Password">用户登录密码</param>
        /// <returns>登录服务器是否成功</returns>
        public static string LoginServer(string UserID, string Password)
        {
            // The user name and password are escaped with Uri.EscapeDataString. The reply is read
            // as a JSON string, or null on failure.
            string url = UrlAppendix + "token/" + DALOpeTypes.AddToken + "?name=" + Uri.EscapeDataString(UserID) + "&signature=" + Uri.EscapeDataString(Password);
            return GetMsgFromUrl<string>(url);
        }

        /// <summary>
        /// 测试连接平台是否成功
        /// </summary>
        /// <returns>
        /// true:成功
        /// false;失败
        /// </returns>
        public static bool TestConnection()
        {
            // A reply that cannot be read as a JSON boolean, or a failed connection, gives false.
            string url = UrlAppendix + "test/connection?access_token=" + VarPublic.RecruiterID;
            return GetMsgFromUrl<bool>(url);
        }
    }

    /// <summary>
    /// 材料发布
    /// </summary>
    public static class MatrialHelper
    {
        /// <summary>
        /// The list of strings is the JSON body. The result is false both when the server says
        /// false and when the call fails.
        /// </summary>
        public static bool UpdateMatrial(string userid, List<string> MatrialList)
        {
            string url = DataExchange.UrlAppendix + "UpdateEngagerMatrial?EngagerID=" + userid;
            return DataExchange.PostMsgFromUrlWithParams<bool,List<string>>(MatrialList, url);
        }

        public static string OfficeFileConvert(string userID, List<string> pathlist)
        {
            // Replace swaps every "8901" in the base URL for "8903", so this request goes to a
            // different address only when the base URL contains that text.
            string url = DataExchange.UrlAppendix.Replace("8901","8903") + "OfficeFileConvert?userID=" + userID;
            return DataExchange.PostMsgFromUrlWithParams<string,List<string>>(pathlist, url);
        }

        public static void SendMaterialChange(string UserID, string FilePath)
        {
            string url = string.Format("{0}SendMaterialChange?UserID={1}&FilePath={2}&FileType=1", DataExchange.UrlAppendix, UserID, System.Web.HttpUtility.UrlEncode(FilePath));
            // The reply is deserialized and then discarded, so this call reports nothing about
            // success.
            DataExchange.PostMsgFromUrl<string>(url);
        }

        public static bool ExistFile(string filename)
        {
            string url = DataExchange.UrlAppendix  + "ExistFile?filename=" + System.Web.HttpUtility.UrlEncode(filename);
            // The filename is URL-encoded. A false result can mean the file is absent or that the
            // request failed.
            return DataExchange.PostMsgFromUrl<bool>(url);
        }

        public static List<AsynResult> GetSpellList(string ID)
        {
            // Uses the same "8901" to "8903" substitution as OfficeFileConvert, passes ID as
            // access_token with a fixed spelltype of 20, and fetches with GET.
            string url = DataExchange.UrlAppendix.Replace("8901", "8903") + "token/spellList?access_token=" + ID + "&spelltype=20";
            return DataExchange.GetMsgFromUrl<List<AsynResult>>(url);
        }
    }


}
