using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecordSystem.Model
{
    /// <summary>
    /// 操作结果（procedure、keyword 等的删除、保存）
    /// </summary>
    [DataContract]
    public class Error
    {
        /// <summary>
        /// DataContractJsonSerializer uses member names as JSON keys, so renaming any property here
        /// changes the wire format.
        /// </summary>
        [DataMember]
        public int error_code { get; set; }     //结果码
        [DataMember]
        public string error_msg { get; set; }     //结果说明
        [DataMember]
        public string request_id { get; set; }     //请求编号
    }

    /// <summary>
    /// 操作结果
    /// </summary>
    [DataContract]
    public class ResultData
    {
        /// <summary>
        /// A reply without this key deserializes with code 0, which SetLiveStreamUrl counts as
        /// success.
        /// </summary>
        [DataMember]
        public int code { get; set; }     //结果码，0 成功
        [DataMember]
        public string msg { get; set; }     //说明
    }

    /// <summary>
    /// 短信发送结果
    /// </summary>
    [DataContract]
    public class ResultData2
    {
        [DataMember]
        public string id { get; set; }     //短信编号
        /// <summary>
        /// Kept as int; a non-numeric code in the reply makes the whole parse fail and return the
        /// default.
        /// </summary>
        [DataMember]
        public int code { get; set; }     //结果码
    }

    /// <summary>
    /// 文档转换的异步结果
    /// </summary>
    [DataContract]
    public class AsynResult
    {
        [DataMember]
        public string id { get; set; }     //转换任务编号
        [DataMember]
        public string userid { get; set; }     //用户编号
        [DataMember]
        public string filename { get; set; }     //源文件
        [DataMember]
        public string result { get; set; }     //转换结果文件
        /// <summary>
        /// Only the values in the trailing note are defined; other values pass through unchecked.
        /// </summary>
        [DataMember]
        public int state { get; set; }     //状态：0 转换中，1 完成，-1 失败
    }

    /// <summary>
    /// 推送给员工的消息
    /// </summary>
    [DataContract]
    public class ReturnMsg
    {
        [DataMember]
        public string id { get; set; }     //消息编号
        [DataMember]
        public string EmployeID { get; set; }     //接收人
        [DataMember]
        public string content { get; set; }     //内容
        /// <summary>
        /// Kept as a string, so the serializer does no date parsing and the format is whatever the
        /// server sends.
        /// </summary>
        [DataMember]
        public string ctime { get; set; }     //发送时间
    }

    /// <summary>
    /// 按用户取信息的请求
    /// </summary>
    [DataContract]
    public class InfoRequest
    {
        [DataMember]
        public string userid { get; set; }     //用户编号
    }

    /// <summary>
    /// 短信请求
    /// </summary>
    [DataContract]
    public class MobileShortMsg
    {
        [DataMember]
        public string phonenum { get; set; }     //手机号
        [DataMember]
        public string operatetype { get; set; }     //操作类型，1 发验证码
    }

    /// <summary>
    /// 反馈信息
    /// </summary>
    [DataContract]
    public class FeedBack
    {
        [DataMember]
        public string id { get; set; }     //反馈编号
        [DataMember]
        public string userid { get; set; }     //反馈人
        [DataMember]
        public string content { get; set; }     //内容
        [DataMember]
        public string ctime { get; set; }     //反馈时间
    }

    /// <summary>
    /// 反馈查询条件
    /// </summary>
    [DataContract]
    public class FeedBackPara
    {
        [DataMember]
        public string userid { get; set; }     //反馈人
        /// <summary>
        /// start and limit default to 0 when left unset, and 0 is sent as is.
        /// </summary>
        [DataMember]
        public int start { get; set; }     //起始数
        [DataMember]
        public int limit { get; set; }     //数量
    }

    /// <summary>
    /// 版本记录
    /// </summary>
    [DataContract]
    public class VersionManage
    {
        [DataMember]
        public string id { get; set; }     //编号
        [DataMember]
        public string version { get; set; }     //版本号
        [DataMember]
        public string memo { get; set; }     //说明
        [DataMember]
        public string ctime { get; set; }     //时间
    }

    /// <summary>
    /// 版本查询条件
    /// </summary>
    [DataContract]
    public class VersionManagePara
    {
        [DataMember]
        public string version { get; set; }     //版本号
    }

    /// <summary>
    /// 直播流地址
    /// </summary>
    [DataContract]
    public class SetLivStreamPathReq
    {
        [DataMember]
        public string UserID { get; set; }     //应聘者编号
        [DataMember]
        public string LiveStreamPath { get; set; }     //视频流文件地址
    }
}
