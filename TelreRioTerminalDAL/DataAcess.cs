/*
 * Client-side gateway for an applicant and enterprise management terminal that turns each
 * operation into an HTTP request to one server, handing the transfer and deserialization to a
 * DataExchange instance. Init must run first: it sets the server address, the logged-in user ID
 * that many requests carry as LoginUserID or access_token, and the stored-file pattern read from
 * TelreRioTerminalDAL.xml. Most methods build a query URL by string concatenation and return the
 * deserialized reply unchanged. The add and update methods instead map the server's negative
 * string codes to Error objects. Job lists are cached in a local XML file, and interview
 * recordings are looked for on local drives before the server is asked.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Xml;
using RecordSystem.Model;
namespace TelreRioTerminalDAL
{
    #region 数据访问类
    /// <summary>
    /// State lives in instance fields, so each DataAcess keeps its own server address and user; a
    /// request made before Init builds its URL from an empty base.
    /// </summary>
    public class DataAcess
    {
        /// <summary>
        /// Every request of this instance goes through this one exchange object.
        /// </summary>
        private DataExchange _DataExchange = new DataExchange();

        private string _BaseUrl = string.Empty;
        private string _UpLoadUrl = string.Empty;
        private string _ConvertUrl = string.Empty;
        private string _LoginUserID = string.Empty;

        /// <summary>
        /// Fixed department IDs that scope server queries: the first goes with applicant lists and
        /// deletions, the second with HR staff lists and enterprise-user deletion, the third with
        /// the messaging-account list.
        /// </summary>
        private string JobhunterDepartID = "3e5534e9d33142b7a650b2489fc03fe5";
        private string HRDepartID = "bbc756b34ff34953b805a4f9bfd3a9ed";
        private string MsgDepartID = "23a25160dfed4ee0adf2e896651e10fe";

        /// <summary>
        /// Filled by LoadXml; GetRecordFileByDir replaces its [dir] and [taskid] placeholders to
        /// form a recording path.
        /// </summary>
        private string StoreFilePattern = string.Empty;
        /// <summary>
        /// Call before any other member; calling it again re-points every URL and re-reads the XML
        /// file.
        /// </summary>
        public void Init(string ServerIP, string LoginUserID)
        {
            _LoginUserID = LoginUserID;
            // The three services share the host and differ only by port: 8901 for most requests
            // and 8903 for file conversion; each base ends with a slash so endpoint names can be
            // appended directly.
            _BaseUrl = "http://" + ServerIP + ":8901/rest/1.0/hyb/";
            _UpLoadUrl = "http://" + ServerIP + ":8902/rest/1.0/hyb/";
            _ConvertUrl = "http://" + ServerIP + ":8903/rest/1.0/hyb/";
            // LoadXml runs last, so if TelreRioTerminalDAL.xml is missing or malformed Init throws
            // after the URLs are already set.
            LoadXml();
        }

        /// <summary>
        /// 测试服务端连接
        /// </summary>
        public bool TestConnection()
        {
            // The access_token parameter is sent with an empty value.
            string strUrl = _BaseUrl + "test/connection?access_token=";

            return _DataExchange.TestConnection(strUrl);
        }

        #region 企业管理
        /// <summary>
        /// 新增企业
        /// </summary>
        /// <param name="enterpriseInfo"></param>
        /// <returns></returns>
        public string AddEnterprise(Enterprise enterpriseInfo)
        {
            string strUrl = _BaseUrl + "AddEnterprise?access_token=";
            // The server's reply string is returned without interpretation.
            return _DataExchange.PostMsgFromUrlWithParams<string, Enterprise>(enterpriseInfo, strUrl);
        }
        /// <summary>
        /// 删除企业
        /// </summary>
        /// <param name="enterpriseID"></param>
        /// <returns></returns>
        public bool DeleteEnterprise(string enterpriseID)
        {
            string strUrl = _BaseUrl + "DeleteEnterprise?enterpriseid=" + enterpriseID;
            // A POST whose only data is the enterprise ID in the query; the reply is read as a
            // bool.
            return _DataExchange.PostMsgFromUrl<bool>(strUrl);
        }
        /// <summary>
        /// 获取当前登录信息
        /// </summary>
        /// <param name="loginpara"></param>
        /// <returns></returns>
        public UserEnterprise GetUserEnterprise(LoginPara loginpara)
        {
            string strUrl = _BaseUrl + "login";
            // The login parameters travel in the request body and the reply deserializes into a
            // UserEnterprise.
            return _DataExchange.PostMsgFromUrlWithParams<UserEnterprise, LoginPara>(loginpara, strUrl);
        }
        /// <summary>
        /// 自助终端登录接口
        /// </summary>
        /// <param name="loginparam"></param>
        /// <returns></returns>
        public CSLoginBackData TerminalLogin(CSLoginPara loginparam)
        {
            string strUrl = _BaseUrl + "terminallogin";
            return _DataExchange.PostMsgFromUrlWithParams<CSLoginBackData, CSLoginPara>(loginparam, strUrl);
        }
        #endregion

        #region 应聘者管理
        /// <summary>
        /// 应聘者列表
        /// </summary>
        /// <param name="username"></param>
        /// <param name="job"></param>
        /// <param name="from"></param>
        /// <param name="to"></param>
        /// <param name="state"></param>
        /// <param name="EnterpriseID"></param>
        /// <returns></returns>
        public List<usr_infotab> GetJobhunterList(string username, string job, string from, string to, string state, string EnterpriseID)
        {
            // Applicant search is a fixed call of UnderlingUserList with the applicant department
            // ID: job goes in as WantedJob, Age and Sex are -1, AgeLimit and Education are null,
            // so those two go out as empty parameters (UrlEncode of null and string concatenation
            // of null both add nothing).
            return UnderlingUserList(JobhunterDepartID, username, -1, job, null, null, -1, state, from, to, EnterpriseID);
        }

        /// <summary>
        /// 新增应聘者
        /// </summary>
        /// <param name="Jobhunter"></param>
        /// <returns></returns>
        public Error AddJobhunter(usr_infotab Jobhunter)
        {
            // Each branch below sets error_code 0 for failure or 1 for success, plus a message.
            Error error = new Error();
            string strUrl = _BaseUrl + "AddJobhunter?LoginUserID=" + _LoginUserID;
            string returnMessage = _DataExchange.PostMsgFromUrlWithParams<string, usr_infotab>(Jobhunter, strUrl);
            // The null or empty reply is tested first, so the code comparisons below only ever see
            // a real string.
            if(string.IsNullOrEmpty(returnMessage))
            {
                error.error_code = 0;
                error.error_msg = "新增应聘者失败";
            }
            else if(returnMessage == "-1")
            {
                // Codes -1 to -5 map to fixed messages; -1 gives the same message as an empty
                // reply.
                error.error_code = 0;
                error.error_msg = "新增应聘者失败";
            }
            else if(returnMessage == "-2")
            {
                error.error_code = 0;
                error.error_msg = "该应聘者已经被面试";
            }
            else if(returnMessage == "-3")
            {
                error.error_code = 0;
                error.error_msg = "已经存在非已面试或者已拒绝的记录，不允许再次添加记录";
            }
            else if(returnMessage == "-4")
            {
                error.error_code = 0;
                error.error_msg = "手机号已被注册，请修改手机号";
            }
            else if(returnMessage == "-5")
            {
                error.error_code = 0;
                error.error_msg = "姓名、手机号输入有误";
            }
            else
            {
                // Any other reply, including unexpected non-numeric text, counts as success, and
                // the reply itself is kept in request_id for the caller.
                error.error_code = 1;
                error.request_id = returnMessage;
                error.error_msg = "新增应聘者成功";
            }
            return error;
        }

        /// <summary>
        /// 修改应聘者
        /// </summary>
        /// <param name="Jobhunter"></param>
        /// <returns></returns>
        public Error UpdateJobhunter(usr_infotab Jobhunter)
        {
            Error error = new Error();
            string strUrl = _BaseUrl + "UpdateJobhunter?LoginUserID=" + _LoginUserID;
            string returnMessage = _DataExchange.PostMsgFromUrlWithParams<string, usr_infotab>(Jobhunter, strUrl);
            // Same code table as AddJobhunter, but success stores nothing in request_id and the -3
            // message is shorter.
            if(string.IsNullOrEmpty(returnMessage))
            {
                error.error_code = 0;
                error.error_msg = "修改应聘者失败";
            }
            else if(returnMessage == "-1")
            {
                error.error_code = 0;
                error.error_msg = "修改应聘者失败";
            }
            else if(returnMessage == "-2")
            {
                error.error_code = 0;
                error.error_msg = "该应聘者已经被面试";
            }
            else if(returnMessage == "-3")
            {
                error.error_code = 0;
                error.error_msg = "已经存在非已面试或者已拒绝的记录";
            }
            else if(returnMessage == "-4")
            {
                error.error_code = 0;
                error.error_msg = "手机号已被注册，请修改手机号";
            }
            else if(returnMessage == "-5")
            {
                error.error_code = 0;
                error.error_msg = "姓名、手机号输入有误";
            }
            else
            {
                error.error_code = 1;
                error.error_msg = "修改应聘者成功";
            }
            return error;
        }

        /// <summary>
        /// 删除应聘者
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public bool DeleteJobhunter(string id)
        {
            // Deletion is scoped to the applicant department and carries the acting user; sent as
            // POST.
            string strUrl = _BaseUrl + "DelJobhunter?id=" + id + "&deptID=" + JobhunterDepartID + "&LoginUserID=" + _LoginUserID;
            return _DataExchange.PostMsgFromUrl<bool>(strUrl);
        }

        /// <summary>
        /// 再次面试
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="jobid"></param>
        /// <param name="orderdate"></param>
        /// <returns></returns>
        public usr_infotab AddReexamining(string userid, string jobid, string orderdate)
        {
            // orderdate is appended exactly as the caller formatted it.
            string strUrl = _BaseUrl
               + "AddReexamining?userid=" + userid + "&jobid=" + jobid + "&orderdate=" + orderdate;

            return _DataExchange.PostMsgFromUrl<usr_infotab>(strUrl);
        }
        /// <summary>
        /// 标记死亡
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool JobhunterEliminate(string userid)
        {
            string strUrl = _BaseUrl + "JobhunterDead?userID=" + userid;
            return _DataExchange.PostMsgFromUrl<bool>(strUrl);
        }
        /// <summary>
        /// 开始终审
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="verdict"></param>
        /// <returns></returns>
        public bool UpdateJobhunterAudition(string userid, string verdict
            , int auditionstate, int loginstatus)
        {
            // A GET request; the two ints are written as their decimal text, e.g. auditionstate 2
            // gives AuditionState=2.
            string strUrl = _BaseUrl
               + "UpdateEngagerAudition?EngagerID=" + userid + "&Verdict="
               + verdict + "&AuditionState=" + auditionstate + "&LOGINSTATUS=" + loginstatus;

            return _DataExchange.GetMsgFromUrl<bool>(strUrl);
        }
        /// <summary>
        /// 已录用人员
        /// </summary>
        /// <param name="UserCName"></param>
        /// <param name="Age"></param>
        /// <param name="WantedJob"></param>
        /// <param name="AgeLimit"></param>
        /// <param name="Education"></param>
        /// <param name="Sex"></param>
        /// <param name="OrderStartDate"></param>
        /// <param name="OrderEndDate"></param>
        /// <param name="EnterpriseID"></param>
        /// <returns></returns>
        public List<usr_infotab> GetAuditedUser(string UserCName, int Age
            , string WantedJob, string AgeLimit, string Education
            , string Sex, DateTime? OrderStartDate, DateTime? OrderEndDate, string EnterpriseID)
        {
            // Optional bounds widen to whole days: the start keeps its date with time 00:00:00 and
            // the end gets 23:59:59, so equal start and end dates cover that full day; a null
            // bound becomes an empty parameter.
            string start = OrderStartDate == null ? "" : OrderStartDate.Value.ToString("yyyy-MM-dd 00:00:00");
            string end = OrderEndDate == null ? "" : OrderEndDate.Value.ToString("yyyy-MM-dd 23:59:59");

            // Only the name and wanted job are URL-encoded; the other filters are appended as
            // given.
            string Url = _BaseUrl + "GetAuditedUser?UserCName=" + HttpUtility.UrlEncode(UserCName) + "&Age=" + Age
               + "&WantedJob=" + HttpUtility.UrlEncode(WantedJob) + "&AgeLimit=" + AgeLimit + "&Education=" + Education
               + "&Sex=" + Sex + "&Startdate=" + start + "&Enddate=" + end + "&EnterpriseID=" + EnterpriseID;

            return _DataExchange.GetMsgFromUrl<List<usr_infotab>>(Url);
        }
        /// <summary>
        /// 获取评论
        /// </summary>
        /// <param name="paras"></param>
        /// <returns></returns>
        public List<CommentGrade> GetScoreAndComment(CommentGradePara paras)
        {
            string strUrl = _BaseUrl + "Jobhunter/Comment/Get";
            // The filter object is the request body; the reply deserializes into a list of
            // CommentGrade.
            return _DataExchange.PostMsgFromUrlWithParams<List<CommentGrade>, CommentGradePara>(paras, strUrl);
        }

        /// <summary>
        /// 根据UUID获取应聘者信息
        /// </summary>
        /// <param name="uuid"></param>
        /// <returns></returns>
        public List<usr_infotab> GetJobhunterInfoByUUID(string uuid)
        {
            // Sent as POST although all the data is in the query string.
            string strUrl = _BaseUrl + "GetUserInfoByUUID?uuid=" + uuid;
            return _DataExchange.PostMsgFromUrl<List<usr_infotab>>(strUrl);
        }

        /// <summary>
        /// 检查应聘者
        /// </summary>
        /// <param name="Jobhunter"></param>
        /// <returns></returns>
        public string CheckJobhunter(usr_infotab Jobhunter)
        {
            string strUrl = _BaseUrl + "CheckJobhunter";
            // Returns the server's string reply unchanged for the caller to interpret.
            return _DataExchange.PostMsgFromUrlWithParams<string, usr_infotab>(Jobhunter, strUrl);
        }
        #endregion

        #region Excel格式简历转换
        /// <summary>
        /// 前程无忧格式简历转换
        /// </summary>
        /// <param name="resumeInfo"></param>
        /// <returns></returns>
        public string ConvertExcelResume(ResumeInfo resumeInfo)
        {
            // The conversion address comes from the base URL by replacing the text 8901 with 8903,
            // which reaches the same service as _ConvertUrl.
            string strUrl = _BaseUrl.Replace("8901", "8903") + "/ExcelResumeConvert";
            return _DataExchange.PostMsgFromUrlWithParams<string, ResumeInfo>(resumeInfo, strUrl);
        }
        #endregion

        /// <summary>
        /// 获取用户信息
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public usr_infotab GetUserInfoByID(string id)
        {
            // The id argument is sent as the access_token value.
            string strUrl = _BaseUrl + "userinfo/info?access_token=" + id;

            return _DataExchange.GetMsgFromUrl<usr_infotab>(strUrl);
        }


        #region 企业用户管理
        /// <summary>
        /// 获取企业通讯录列表
        /// </summary>
        /// <param name="EnterpriseID"></param>
        /// <returns></returns>
        public List<usr_infotab> GetEnterpriseUserList(string EnterpriseID)
        {
            // deptID is left empty here, while the two methods below fill it with a fixed
            // department ID to narrow the list.
            string strUrl = _BaseUrl + "GetAddressList?access_token=" + _LoginUserID + "&deptID=" + "&enterpriseid=" + EnterpriseID;
            return _DataExchange.GetMsgFromUrl<List<usr_infotab>>(strUrl);
        }
        //获取企业的人力资源部人员
        public List<usr_infotab> GetHRListOfEnterprise(string EnterpriseID)
        {
            string strUrl = _BaseUrl + "GetAddressList?access_token=" + _LoginUserID + "&deptID=" + HRDepartID + "&enterpriseid=" + EnterpriseID;
            return _DataExchange.GetMsgFromUrl<List<usr_infotab>>(strUrl);
        }
        //获取企业的即时通讯账号
        public List<usr_infotab> GetMsgListOfEnterprise(string EnterpriseID)
        {
            string strUrl = _BaseUrl + "GetAddressList?access_token=" + _LoginUserID + "&deptID=" + MsgDepartID + "&enterpriseid=" + EnterpriseID;
            return _DataExchange.GetMsgFromUrl<List<usr_infotab>>(strUrl);
        }
        /// <summary>
        /// 新增企业用户
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public Error AddEnterpriseUser(usr_infotab user, string EnterpriseID)
        {
            // Same reply handling as AddJobhunter, but only -5, -4 and -2 are recognised; any
            // other reply, negative or not, takes the success branch and is stored in request_id.
            Error error = new Error();
            string strUrl = _BaseUrl + "AddAddressUser?LoginUserID=" + _LoginUserID + "";
            string returnMessage = _DataExchange.PostMsgFromUrlWithParams<string, usr_infotab>(user, strUrl);

            if(string.IsNullOrEmpty(returnMessage))
            {
                error.error_code = 0;
                error.error_msg = "新增失败";
            }
            else if(returnMessage == "-5")
            {
                error.error_code = 0;
                error.error_msg = "姓名、手机号码输入有误";
            }
            else if(returnMessage == "-4")
            {
                error.error_code = 0;
                error.error_msg = "手机号已被注册，请修改手机号";
            }
            else if(returnMessage == "-2")
            {
                error.error_code = 0;
                error.error_msg = "已存在同名用户";
            }
            else
            {
                error.error_code = 1;
                error.request_id = returnMessage;
                error.error_msg = "保存成功";
            }

            return error;
        }

        /// <summary>
        /// 修改企业用户
        /// </summary>
        /// <param name="user"></param>
        /// <returns></returns>
        public Error UpdateEnterpriseUser(usr_infotab user, string EnterpriseID)
        {
            Error error = new Error();
            // Posts to the same AddAddressUser endpoint as AddEnterpriseUser; only the messages
            // differ, and success stores no request_id.
            string strUrl = _BaseUrl + "AddAddressUser?LoginUserID=" + _LoginUserID + "";
            string returnMessage = _DataExchange.PostMsgFromUrlWithParams<string, usr_infotab>(user, strUrl);

            if(string.IsNullOrEmpty(returnMessage))
            {
                error.error_code = 0;
                error.error_msg = "用户信息修改失败";
            }
            else if(returnMessage == "-5")
            {
                error.error_code = 0;
                error.error_msg = "姓名、手机号码输入有误";
            }
            else if(returnMessage == "-4")
            {
                error.error_code = 0;
                error.error_msg = "手机号已被注册，请修改手机号";
            }
            else if(returnMessage == "-2")
            {
                error.error_code = 0;
                error.error_msg = "已存在同名用户";
            }
            else
            {
                error.error_code = 1;
                error.error_msg = "保存成功";
            }

            return error;
        }

        /// <summary>
        /// 删除企业用户
        /// </summary>
        /// <param name="userid"></param>
        /// <returns></returns>
        public bool DeleteEnterpriseUser(string userid)
        {
            // A GET scoped by the HR department ID and the acting user.
            string strUrl = _BaseUrl + "DelUserInfo?id=" + userid + "&deptID=" + HRDepartID + "&LoginUserID=" + _LoginUserID;
            return _DataExchange.GetMsgFromUrl<bool>(strUrl);
        }
        #endregion

        /// <summary>
        /// 用户密码修改
        /// </summary>
        /// <param name="username"></param>
        /// <param name="oldUserPwd"></param>
        /// <param name="newUserPwd"></param>
        /// <returns></returns>
        public bool UpdateUserPwd(string username, string oldUserPwd, string newUserPwd)
        {
            string strURL = _BaseUrl + "UpdatePwd";
            ModifyPassword modifypass = new ModifyPassword();
            modifypass.username = username;
            modifypass.oldpassword = oldUserPwd;
            modifypass.newpassword = newUserPwd;
            // roletype is always sent as 1.
            modifypass.roletype = 1;
            ResultData result = _DataExchange.PostMsgFromUrlWithParams<ResultData, ModifyPassword>(modifypass, strURL);
            // True only when a reply arrives and its code is 0; a null reply or any other code
            // gives false.
            if(result == null)
            {
                return false;
            }
            else if(result.code == 0)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public List<CommentMessageResponse> GetCommentMessageList(string userid)
        {
            string strUrl = _BaseUrl + "GetCommentMessage";
            // The user ID is wrapped in an InfoRequest body rather than placed in the query
            // string.
            InfoRequest infoReuest = new InfoRequest();
            infoReuest.userid = userid;
            return _DataExchange.PostMsgFromUrlWithParams<List<CommentMessageResponse>, InfoRequest>(infoReuest, strUrl);
        }
        public List<FeedBack> GetFeedBack(FeedBackPara parameters)
        {
            // The r parameter takes DateTime.Now.ToBinary(), so successive calls send different
            // URLs even when the parameters are identical.
            string strUrl = _BaseUrl + "/FeedBack/Get?r=" + DateTime.Now.ToBinary();
            return _DataExchange.PostMsgFromUrlWithParams<List<FeedBack>, FeedBackPara>(parameters, strUrl);
        }
        public string AddFeedBack(FeedBack FeedBackInfo)
        {
            string strUrl = _BaseUrl + "/FeedBack/Add";
            return _DataExchange.PostMsgFromUrlWithParams<string, FeedBack>(FeedBackInfo, strUrl);
        }


        /// <summary>
        /// 获取应聘者分享信息
        /// </summary>
        /// <param name="jobhunterID"></param>
        /// <returns></returns>
        public List<JobhunterShare> GetJobhunterShareList(string jobhunterID)
        {
            // The logged-in user is the access_token and the applicant is the filter.
            string strUrl = _BaseUrl + "JobhunterShare/list?access_token=" + _LoginUserID + "&jobhunterID=" + jobhunterID;
            return _DataExchange.GetMsgFromUrl<List<JobhunterShare>>(strUrl);
        }

        public bool UpdateJobhunterShare(List<JobhunterShare> modelList)
        {
            string strUrl = _BaseUrl + "JobhunterShare/update?access_token=" + _LoginUserID;
            // The whole list goes in one request; the server's bool is returned.
            return _DataExchange.PostMsgFromUrlWithParams<bool, List<JobhunterShare>>(modelList, strUrl);
        }

        /// <summary>
        /// 判断简历文件是否存在
        /// </summary>
        /// <param name="resumename"></param>
        /// <returns></returns>
        public bool IsExistResume(string resumename)
        {
            // The file name is URL-encoded, so spaces and non-ASCII characters reach the server
            // intact.
            string strUrl = _BaseUrl + "ExistFile?filename=" + HttpUtility.UrlEncode(resumename);
            return _DataExchange.PostMsgFromUrl<bool>(strUrl);
        }

        /// <summary>
        /// 修改应聘者的简历（文件）
        /// </summary>
        /// <param name="userid"></param>
        /// <param name="ResumeList"></param>
        /// <returns></returns>
        public bool UpdateResume(string userid, List<string> ResumeList)
        {
            string strUrl = _BaseUrl + "UpdateEngagerMatrial?EngagerID=" + userid;
            // The replacement file list is the body; the applicant goes in the EngagerID query
            // parameter.
            return _DataExchange.PostMsgFromUrlWithParams<bool, List<string>>(ResumeList, strUrl);
        }
        /// <summary>
        /// PDF简历转换
        /// </summary>
        /// <param name="userID"></param>
        /// <param name="ResumeList"></param>
        /// <returns></returns>
        public string OfficeFileConvert(string userID, List<string> ResumeList)
        {
            // Goes to the conversion port with the list of file names as the body and userID in
            // the query.
            string strUrl = _ConvertUrl + "OfficeFileConvert?userID=" + userID;
            return _DataExchange.PostMsgFromUrlWithParams<string, List<string>>(ResumeList, strUrl);
        }
        #region 文稿
        public List<AsynResult> GetSpellList(string UserID)
        {
            // The user ID doubles as access_token, and spelltype is sent as the fixed value 20.
            string strUrl = _ConvertUrl + "token/spellList?access_token=" + UserID + "&spelltype=20";
            return _DataExchange.GetMsgFromUrl<List<AsynResult>>(strUrl);
        }
        #endregion
        //文档响应简历变化接口
        public void SendResumeChange(string UserID, string FilePath)
        {
            // The reply is read as a string and discarded, so the caller gets no result.
            string strUrl = _BaseUrl + "SendMaterialChange?UserID=" + UserID + "&FilePath=" + FilePath + "&FileType=1";
            _DataExchange.PostMsgFromUrl<string>(strUrl);
        }
        /// <summary>
        /// 上传文件
        /// </summary>
        /// <param name="filename"></param>
        /// <returns></returns>
        public string UpLoadFile(string filename, string userid)
        {
            // The whole file is loaded into memory: the buffer is sized to the stream length and
            // filled by one Read before the stream is closed.
            System.IO.FileStream fs = System.IO.File.OpenRead(filename);
            System.IO.Stream myStream = fs;

            // Only the file name, without its directory, goes in the query; filetype is fixed at 3
            // and the request goes to the base port.
            string REQUEST_URL = _BaseUrl + "UploadFile?filename=" + System.IO.Path.GetFileName(filename) + "&filetype=3&userid=" + userid;
            System.Net.WebClient myWebClient = new System.Net.WebClient();

            byte[] fileData = new byte[myStream.Length];

            myStream.Read(fileData, 0, fileData.Length);

            myStream.Close();

            // Posts the raw bytes as the request body; the reply bytes are wrapped in a
            // MemoryStream so SToT can deserialize them as a string.
            byte[] returnByte = myWebClient.UploadData(REQUEST_URL, "POST", fileData);

            System.IO.MemoryStream ms = new System.IO.MemoryStream(returnByte);
            return _DataExchange.SToT<string>(ms);
        }
        /// <summary>
        /// 岗位列表
        /// </summary>
        /// <param name="enterpriseid"></param>
        /// <returns></returns>
        public List<StationType> GetJobList(string enterpriseid)
        {
            // The cache lives at DB\Job.xml under the application directory; the folder is created
            // on first use so JobInfoXml has a place to write.
            string fname = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "DB", "Job.xml");
            if(!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(fname)))
            {
                System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fname));
            }
            JobInfoXml xmlconfig = new JobInfoXml(fname);
            List<StationType> JobList = xmlconfig.GetJobInfoFromXml(enterpriseid);
            // The server is asked only when the cache gives null or an empty list for this
            // enterprise, and the fetched list is then written back to the cache whatever its
            // contents.
            if(JobList == null || JobList.Count <= 0)
            {
                string strUrl = _BaseUrl + "stationlist/GetStationList?enterpriseid=" + enterpriseid;
                JobList = _DataExchange.PostMsgFromUrl<List<StationType>>(strUrl);
                xmlconfig.WriteJobInfoIntoXml(JobList, enterpriseid);
            }
            return JobList;
        }
        /// <summary>
        /// 开始面试
        /// </summary>
        /// <param name="interview"></param>
        /// <returns></returns>
        public string StartInterview(Interview interview)
        {
            string strUrl = _BaseUrl + "interview/create?access_token=" + _LoginUserID;
            // Returns the server's string reply unchanged.
            return _DataExchange.PostMsgFromUrlWithParams<string, Interview>(interview, strUrl);
        }
        /// <summary>
        /// 结束面试
        /// </summary>
        /// <param name="interview"></param>
        public Error StopInterview(Interview interview)
        {
            string strUrl = _BaseUrl + "interview/stopex?access_token=" + _LoginUserID;
            // Unlike StartInterview, the reply deserializes straight into an Error.
            return _DataExchange.PostMsgFromUrlWithParams<Error, Interview>(interview, strUrl);
        }

        /// <summary>
        /// 根据应聘者获取面试流程
        /// </summary>
        /// <param name="JobhunterID"></param>
        /// <returns></returns>
        public Procedure GetProcedureByJobhunter(string JobhunterID)
        {
            // The logged-in user is the access_token and the applicant goes in userID.
            string strUrl = _BaseUrl + "EngagerProcedure?access_token=" + _LoginUserID + "&userID=" + JobhunterID;
            return _DataExchange.GetMsgFromUrl<Procedure>(strUrl);
        }

        /// <summary>
        /// 根据流程ID获取所有面试视频Url
        /// </summary>
        /// <param name="procedureid"></param>
        public List<string> GetInterviewVideoUrl(string procedureid, string JobhunterID)
        {
            // Returns at most one entry: a local recording found through procedureid wins;
            // otherwise the server is asked by JobhunterID, and an empty reply yields an empty
            // list.
            List<string> videoUrlList = new List<string>();
            string localvideo = GetRecordFile(procedureid);
            if(string.IsNullOrEmpty(localvideo))
            {
                string strUrl = _BaseUrl + "Mobile/GetProcedureUrl?userid=" + JobhunterID;
                string url = _DataExchange.GetMsgFromUrl<string>(strUrl);
                if(!string.IsNullOrEmpty(url))
                {
                    videoUrlList.Add(url);
                    //获取http视频url
                }
                return videoUrlList;
            }
            videoUrlList.Add(localvideo);
            return videoUrlList;
        }
        #region Private Method
        private void LoadXml()
        {
            XmlDocument xDoc = new XmlDocument();
            xDoc.Load(AppDomain.CurrentDomain.BaseDirectory + "TelreRioTerminalDAL.xml");
            XmlElement root = xDoc.DocumentElement;
            // Only the StoreFilePattern attribute of the root element is read.
            StoreFilePattern = root.GetAttribute("StoreFilePattern");
        }
        private string GetRecordFileByDir(string dir, string procedureid)
        {
            // Drive roots from DriveInfo, such as C:\, already end with a backslash; the check
            // makes [dir] expand to a folder prefix for other directory strings too.
            if(!dir.EndsWith("\\"))
                dir+="\\";
            // Example with pattern [dir]Rec\[taskid].mp4, dir C:\ and procedure id 42: the result
            // is C:\Rec\42.mp4; Replace substitutes every occurrence of each placeholder.
            string path=StoreFilePattern.Replace("[dir]",dir);
            path=path.Replace("[taskid]",procedureid);
            return path;
        }
        private string  GetRecordFile(string procedureid)
        {
            // Drives are probed in the order GetDrives lists them and the first existing file
            // wins; an empty string means no drive holds the recording.
            System.IO.DriveInfo[] driverinfo=System.IO.DriveInfo.GetDrives();
            for(int i=0;i<driverinfo.Length;i++)
            {
                System.IO.DriveInfo info = driverinfo[i];
                string fname=GetRecordFileByDir(info.Name,procedureid);
                if(System.IO.File.Exists(fname))
                {
                    return fname;
                }
            }
            return "";
        }
        /// <summary>
        /// 获取下级应聘者
        /// </summary>
        /// <param name="DeptID"></param>
        /// <param name="UserCName"></param>
        /// <param name="Age"></param>
        /// <param name="WantedJob"></param>
        /// <param name="AgeLimit"></param>
        /// <param name="Education"></param>
        /// <param name="Sex"></param>
        /// <param name="State"></param>
        /// <param name="Startdate"></param>
        /// <param name="Enddate"></param>
        /// <returns></returns>
        private List<usr_infotab> UnderlingUserList(string DeptID, string UserCName, int Age
            , string WantedJob, string AgeLimit, string Education
            , int Sex, string State, string Startdate, string Enddate, string EnterpriseID)
        {
            // All filters go into one GET query; UserCName, WantedJob and Education are
            // URL-encoded, and AuditionState is always sent empty.
            string Url = _BaseUrl + "UnderlingUserList?access_token=" + _LoginUserID + "&DeptID=" + DeptID + "&UserCName=" + HttpUtility.UrlEncode(UserCName)
                + "&Age=" + Age + "&WantedJob=" + HttpUtility.UrlEncode(WantedJob) + "&AgeLimit=" + AgeLimit + "&Education=" + HttpUtility.UrlEncode(Education)
                + "&Sex=" + Sex + "&State=" + State + "&AuditionState=&Startdate=" + Startdate + "&Enddate=" + Enddate + "&enterpriseid=" + EnterpriseID;
            return _DataExchange.GetMsgFromUrl<List<usr_infotab>>(Url);
        }

        #endregion
    }
    #endregion
}
