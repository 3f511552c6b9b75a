/*
 * Static gateway between the interview terminal and its back-end services for job seekers,
 * enterprises, talent search, locations, uploads and SMS verification codes. Some methods hand
 * their arguments straight to OragizeHelper. Others build an endpoint URL from
 * PublicFunctions.RemoteUrl or PublicFunctions.PhoneUrl and call a generic DataExchange method,
 * which either sends a serialized request object or sends only the URL, and returns the typed
 * result. The class keeps no state of its own. Several calls read shared PublicFunctions settings
 * such as RecruiterID, EnterpriseID, ServerIP and ServerPort, so those must be set first. The file
 * upload is the one call that uses WebClient directly instead of DataExchange.
 */
using System.Collections.Generic;
using RecordSystem.Model;
using System.Net;
using System.Runtime.Serialization.Json;
using System.IO;
using InterviewTerminal.Common;


namespace InterviewTerminal.BLL
{
    public static class DataAcess
    {
        /// <summary>
        /// 更新求职者共存
        /// </summary>
        public static bool UpdateJobhunterShare(List<RecordSystem.Model.JobhunterShare> modelList)
        {
            // The list is passed on unchanged, and OragizeHelper's boolean result is returned as
            // is.
            return OragizeHelper.UpdateJobhunterShare( modelList);
        }
        /// <summary>
        /// 用户注册
        /// </summary>
        /// <param name="userInfo">用户信息</param>
        /// <returns>返回结果消息</returns>
        public static string AddUserInfo(usr_infotab userInfo)
        {
            // Returns whatever message string OragizeHelper produces for the registration.
            return OragizeHelper.AddUserInfo(userInfo);
        }
        /// <summary>
        /// 工作地点的省市区Combox数据
        /// </summary>
        /// <returns></returns>
        public static List<LocationData> GetLocation()
        {
            string sUrl = PublicFunctions.RemoteUrl + "Location/Get";
            // Only the URL is sent, with no request object, and the reply is read as a list of
            // location entries.
            List<LocationData> result = DataExchange.PostMsgFromUrl<List<LocationData>>(sUrl);

            return result;
        }
        /// <summary>
        /// 人才库搜索功能
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public static List<TalentsData> GetTalents(TalentsPara paras)
        {
            var url = PublicFunctions.RemoteUrl + "Talents/Get";
            // In the DataExchange calls the first type argument is the reply type and the second
            // is the request type; here paras is serialized as the request.
            var result = DataExchange.PostMsgFromUrlWithParams<List<TalentsData>, TalentsPara>(paras, url);
            return result;
        }
        /// <summary>
        /// 人才库个人杀手锏功能
        /// </summary>
        /// <param name="talentsInfo">talentsInfo</param>
        /// <returns></returns>
        public static string TalentsKill(TalentsKillPara talentsInfo)
        {
            var url = PublicFunctions.RemoteUrl + "Talents/Kill";
            // The reply is read as a plain string rather than a typed object.
            var result = DataExchange.PostMsgFromUrlWithParams<string, TalentsKillPara>(talentsInfo, url);
            return result;
        }
        /// <summary>
        /// 获取职位类型
        /// </summary>
        /// <param name="enterpriseid"></param>
        /// <returns></returns>
        public static List<RecordSystem.Model.StationType> GetStationList(string enterpriseid)
        {
            // The enterprise id travels in the query string, so the reply depends only on that
            // value.
            string sUrl = PublicFunctions.RemoteUrl + "stationlist/GetStationList?enterpriseid=" + enterpriseid;
            List<RecordSystem.Model.StationType> result = DataExchange.PostMsgFromUrl<List<RecordSystem.Model.StationType>>(sUrl);
            return result;
        }
        /// <summary>
        /// 销售经理获取自己的简历列表
        /// </summary>
        /// <param name="DeptID">部门ID</param>
        /// <param name="UserCName">姓名</param>
        /// <param name="Age">年龄</param>
        /// <param name="WantedJob">职位ID</param>
        /// <param name="Education">学历</param>
        /// <param name="Sex">性别</param>
        /// <param name="Startdate">开始时间</param>
        /// <param name="Enddate">结束时间</param>
        /// <param name="Enterpriseid">公司ID</param>
        /// <param name="State">状态</param>
        /// <returns></returns>
        public static List<usr_infotab> UnderlingUserList(string access_token, string DeptID, string UserCName, int Age, string WantedJob, string AgeLimit, string Education, int Sex, string State, string Startdate, string Enddate, string Enterpriseid)
        {
            // The arguments are passed in the signature's order, in which AgeLimit follows
            // WantedJob and State comes before Startdate, unlike the parameter list documented
            // above, so callers should match positions against the signature.
            return OragizeHelper.UnderlingUserList(access_token, DeptID, UserCName, Age, WantedJob, AgeLimit, Education, Sex, State, Startdate, Enddate, Enterpriseid);
        }

        /// <summary>
        /// 删除求职者
        /// </summary>
        /// <param name="id"></param>
        /// <param name="deptID"></param>
        /// <param name="LoginUserID"></param>
        /// <returns></returns>
        public static bool DeleteJobhunter(string id, string deptID, string LoginUserID)
        {
            return OragizeHelper.DeleteJobhunter(id, deptID, LoginUserID);
        }
        /// <summary>
        /// 个人中留用户按个推送
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public static bool JobhunterDead(string userid)
        {
          // The user id is appended as the userID query value, and the reply is read as a boolean.
          var sUrl = PublicFunctions.RemoteUrl + "/JobhunterDead?userID="+userid;
          bool result = DataExchange.PostMsgFromUrl<bool>(sUrl);
          return result;
        }
        /// <summary>
        /// 查看求职者本人所做的共享记录
        /// </summary>
        /// <param name="jobhunterID"></param>
        /// <returns></returns>
        public static List<RecordSystem.Model.JobhunterShare> GetJobhunterShareList(string jobhunterID)
        {
            return OragizeHelper.GetJobhunterShareList(jobhunterID); 
        }
        /// <summary>
        /// 测试题结果数据
        /// </summary>
        /// <param name="access_token"></param>
        /// <returns></returns>
        public static Word[] WordList(string access_token, string userid)
        {
            return OragizeHelper.WordList(access_token, userid);
        }
        /// <summary>
        /// 电子名片查询
        /// </summary>
        /// <param name="enterpriseid"></param>
        /// <returns></returns>
        public static List<usr_infotab> GetTelphoneBookData(string enterpriseid)
        {
            return OragizeHelper.GetTelphoneBookData(enterpriseid);
        }
        /// <summary>
        /// 查询企业配置信息
        /// </summary>
        /// <param name="enterpriseid"></param>
        /// <returns></returns>
        public static Enterprise GetEnterprise(string enterpriseid)
        {
            string sUrl = PublicFunctions.RemoteUrl+ "QueryEnterprise?enterpriseid=" + enterpriseid;
            // Unlike most lookups here, this one uses GetMsgFromUrl instead of a POST helper.
            return DataExchange.GetMsgFromUrl<Enterprise>(sUrl);
        }
        /// <summary>
        /// 修改个人信息
        /// </summary>
        /// <param name="Jobhunter"></param>
        /// <returns></returns>
        public static string UpdateJobhunter(usr_infotab Jobhunter)
        {
            // The login user comes from PublicFunctions.RecruiterID rather than from a parameter,
            // so that value must be set before this is called.
            string sUrl = PublicFunctions.RemoteUrl + "UpdateJobhunter?LoginUserID=" + PublicFunctions.RecruiterID;
            return DataExchange.PostMsgFromUrlWithParams<string, usr_infotab>(Jobhunter, sUrl);
        }

        /// <summary>
        /// 销售经理获取下属地理位置信息
        /// </summary>
        public static Statistic_UnderlingUsers GetStatisticToUnderlingUsers()
        {
            // The enterprise id is read from PublicFunctions.EnterpriseID and access_token is sent
            // empty; only the URL is sent.
            string sUrl = PublicFunctions.RemoteUrl + "GetStatisticToUnderlingUsers?access_token=&enterpriseid=" + PublicFunctions.EnterpriseID;
            return DataExchange.GetMsgFromUrl<Statistic_UnderlingUsers>(sUrl);
        }
        /// <summary>
        /// 添加企业
        /// </summary>
        /// <param name="enterpriseInfo"></param>
        /// <returns></returns>
        public static string AddEnterprise(Enterprise enterpriseInfo)
        {
            // The enterprise object is sent as the request object, and access_token is left empty
            // in the query string.
            string sUrl = PublicFunctions.RemoteUrl + "AddEnterprise?access_token=";
            return DataExchange.PostMsgFromUrlWithParams<string, Enterprise>(enterpriseInfo, sUrl);
        }

        /// <summary>
        /// 删除企业
        /// </summary>
        /// <param name="enterpriseID"></param>
        /// <returns></returns>
        public static bool DeleteEnterprise(string enterpriseID)
        {
            string sUrl = PublicFunctions.RemoteUrl + "DeleteEnterprise?enterpriseid=" + enterpriseID;
            // Only the URL is sent, and the boolean reply is returned.
            return DataExchange.PostMsgFromUrl<bool>(sUrl);
        }
        /// <summary>
        /// 新增基础地址
        /// </summary>
        /// <param name="userInfo"></param>
        /// <returns></returns>
        public static string AddAddressUser(usr_infotab userInfo)
        {
            string sUrl = PublicFunctions.RemoteUrl + "AddAddressUser?LoginUserID=";
            // LoginUserID is sent empty, so the server sees only the user object in the request.
            return DataExchange.PostMsgFromUrlWithParams<string, usr_infotab>(userInfo, sUrl);
        }
        /// <summary>
        /// 添加招聘人员管理权限
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public static bool AddAdminRole(string userId)
        {
            string sUrl = PublicFunctions.RemoteUrl + "Enterprise/AddAdminRole?userId=" + userId;
            // This endpoint sits under the Enterprise path, unlike most calls in this class.
            return DataExchange.PostMsgFromUrl<bool>(sUrl);
        }

        /// <summary>
        /// 上传图片
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="filetype"></param>
        /// <param name="userid"></param>
        /// <param name="stream"></param>
        /// <returns></returns>
        public static string UploadFile(string filename, string filetype, string userid, System.IO.Stream stream)
        {
            // File name, type and user id all go into the query string; the request body carries
            // only the file bytes.
            string sUrl = PublicFunctions.RemoteUrl + "UploadFile?filename=" + filename + "&filetype=" + filetype + "&userid=" + userid;
            WebClient wc = new WebClient();
            // The buffer is sized from stream.Length, so the stream must report its length, and
            // reading starts at the stream's current position.
            byte[] imageByte = new byte[stream.Length];
            stream.Read(imageByte, 0, imageByte.Length);
            // The caller's stream is closed here, so the caller must not use it after this call.
            stream.Close();
        
            // The bytes are sent as the raw POST body, and the server's reply comes back as a byte
            // array.
            var responseArray = wc.UploadData(sUrl, "POST", imageByte);
            var stream2 = new System.IO.MemoryStream(responseArray);

            // The reply bytes are wrapped in a memory stream so DataExchange.SToT can read them
            // into a string result.
            return DataExchange.SToT<string>(stream2);
        }
 
        /// <summary>
        /// 根据城市名获取企业配置
        /// </summary>
        /// <param name="cityname"></param>
        public static ResponseAreaInfo GetEnterpriseConfig(string cityname)
        {
            // Only AreaName is filled in, so the city name is the sole lookup key.
            RequestAreaInfo areaInfo = new RequestAreaInfo();
            areaInfo.AreaName = cityname;
            // This call goes to PhoneUrl rather than RemoteUrl, as do GetCheckCode and
            // UpdateEnterpriseConfig.
            string str = PublicFunctions.PhoneUrl + "GetEnterpriseConfig";
            return DataExchange.PostMsgFromUrlWithParams<ResponseAreaInfo, RequestAreaInfo>(areaInfo, str);
        }


        /// <summary>
        /// 获得手机验证码
        /// </summary>
        /// <param name="sTelphone"></param>
        /// <returns></returns>
        public static string GetAuthCode(string sTelphone)
        {
            MobileShortMsg request = new MobileShortMsg();
            request.phonenum = sTelphone;
            // The operation type is fixed at "1" for every request from this method.
            request.operatetype = "1";
            string sUrl = PublicFunctions.RemoteUrl + "CS/getMessage";
            // The phone number, operation type and URL are written to the debug log before the
            // request is sent.
            PublicFunctions.WriteDebugLog("获取验证码参数:phon-enum = " + sTelphone + "  operateType = 1 Url = " + sUrl);
            ResultData2 result = DataExchange.PostMsgFromUrlWithParams<ResultData2, MobileShortMsg>(request, sUrl);
            // A null reply becomes an empty string, so callers detect failure by checking for ""
            // rather than null.
            if (result == null)
            {
                return "";
            }
            return result.id.ToString();
        }
        /// <summary>
        /// 获取验证码
        /// </summary>
        /// <param name="telphone"></param>
        /// <returns></returns>
        public static string GetCheckCode(string telphone)
        {
            LoginRequestInfo loginInfo = new LoginRequestInfo();
            loginInfo.phonenum = telphone;

            string sUrl = PublicFunctions.PhoneUrl + "getMessagecs";
            ResponseCheckCodeInfo result = DataExchange.PostMsgFromUrlWithParams<ResponseCheckCodeInfo, LoginRequestInfo>(loginInfo, sUrl);
            // Unlike GetAuthCode, a null reply here is passed on as null rather than as an empty
            // string.
            return result == null ? null : result.random;
        }
        /// <summary>
        /// 修改手机服务器IP配置
        /// </summary>
        /// <param name="opearte">1:删除IP 2：增加IP</param>
        public static void UpdateEnterpriseConfig(int opearte)
        {
            EnterpriseModify enterpriseInfo = new EnterpriseModify();
            enterpriseInfo.ServerPath = PublicFunctions.ServerIP + ":" + PublicFunctions.ServerPort;
            // Per the parameter note, 1 asks the server to remove this address and 2 to add it;
            // the value is sent without any check.
            enterpriseInfo.OperateType = opearte;
            string sUrl = PublicFunctions.PhoneUrl + "UpdateEnterpriseConfig";

            // The integer reply is thrown away, so callers get no sign of whether the update
            // worked.
            DataExchange.PostMsgFromUrlWithParams<int, EnterpriseModify>(enterpriseInfo, sUrl);
        }
    }
}
