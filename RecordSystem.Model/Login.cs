using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecordSystem.Model
{
    /// <summary>
    /// 登录面试系统
    /// </summary>
    [DataContract]
    public class LoginPara
    {
        /// <summary>
        /// Sent as a plain JSON member; the serializer applies no hashing or masking.
        /// </summary>
        [DataMember]
        public string username { get; set; }     //登录名
        [DataMember]
        public string password { get; set; }     //密码
    }

    /// <summary>
    /// 登录结果：用户与所属企业
    /// </summary>
    [DataContract]
    public class UserEnterprise
    {
        /// <summary>
        /// Upper-case names must match the server's JSON keys exactly, since
        /// DataContractJsonSerializer matches keys case-sensitively.
        /// </summary>
        [DataMember]
        public string USERID { get; set; }     //用户编号
        [DataMember]
        public string USERCNAME { get; set; }     //中文名
        [DataMember]
        public string ENTERPRISEID { get; set; }     //企业编号
        [DataMember]
        public string EnterpriseName { get; set; }     //企业名称
    }

    /// <summary>
    /// 终端登录
    /// </summary>
    [DataContract]
    public class CSLoginPara
    {
        [DataMember]
        public string username { get; set; }     //登录名
        [DataMember]
        public string password { get; set; }     //密码
        /// <summary>
        /// Same as LoginPara plus the device id, so both must change together if the login shape
        /// changes.
        /// </summary>
        [DataMember]
        public string deviceid { get; set; }     //设备编号
    }

    /// <summary>
    /// 终端登录结果
    /// </summary>
    [DataContract]
    public class CSLoginBackData
    {
        [DataMember]
        public string USERID { get; set; }     //用户编号
        [DataMember]
        public string ENTERPRISEID { get; set; }     //企业编号
        /// <summary>
        /// The token string is kept as received; nothing here checks its format.
        /// </summary>
        [DataMember]
        public string token { get; set; }     //令牌
    }

    /// <summary>
    /// 企业
    /// </summary>
    [DataContract]
    public class Enterprise
    {
        [DataMember]
        public string ENTERPRISEID { get; set; }     //企业编号
        [DataMember]
        public string ENTERPRISENAME { get; set; }     //企业名称
        /// <summary>
        /// Host and port travel as one string and must be split by the reader.
        /// </summary>
        [DataMember]
        public string ServerPath { get; set; }     //服务地址 ip:port
        [DataMember]
        public string AreaName { get; set; }     //所在地区
    }

    /// <summary>
    /// 企业服务地址变更
    /// </summary>
    [DataContract]
    public class EnterpriseModify
    {
        [DataMember]
        public string ENTERPRISEID { get; set; }     //企业编号
        [DataMember]
        public string ServerPath { get; set; }     //服务地址 ip:port
        /// <summary>
        /// Kept as int. Values other than the two listed are sent unchanged.
        /// </summary>
        [DataMember]
        public int OperateType { get; set; }     //1 删除，2 新增
    }

    /// <summary>
    /// 按地区取企业配置
    /// </summary>
    [DataContract]
    public class RequestAreaInfo
    {
        [DataMember]
        public string AreaName { get; set; }     //地区名
    }

    /// <summary>
    /// 地区的企业配置
    /// </summary>
    [DataContract]
    public class ResponseAreaInfo
    {
        [DataMember]
        public string AreaName { get; set; }     //地区名
        [DataMember]
        public string ServerPath { get; set; }     //服务地址 ip:port
    }

    /// <summary>
    /// 手机号登录（门户）
    /// </summary>
    [DataContract]
    public class LoginRequestInfo
    {
        [DataMember]
        public string phonenum { get; set; }     //手机号
        [DataMember]
        public string pwd { get; set; }     //密码或验证码
    }

    /// <summary>
    /// 手机号登录结果：可进入的企业
    /// </summary>
    [DataContract]
    public class LoginResponseInfo
    {
        /// <summary>
        /// A reply missing this key reads as 0, which looks the same as success.
        /// </summary>
        [DataMember]
        public int code { get; set; }     //结果码，0 成功
        /// <summary>
        /// Null when the reply has no list, so check for null before iterating.
        /// </summary>
        [DataMember]
        public List<Enterprise> EnterpriseList { get; set; }     //企业列表
    }

    /// <summary>
    /// 短信验证码
    /// </summary>
    [DataContract]
    public class ResponseCheckCodeInfo
    {
        [DataMember]
        public string random { get; set; }     //验证码
    }

    /// <summary>
    /// 修改密码
    /// </summary>
    [DataContract]
    public class ModifyPassword
    {
        [DataMember]
        public string username { get; set; }     //登录名
        [DataMember]
        public string oldpassword { get; set; }     //旧密码
        [DataMember]
        public string newpassword { get; set; }     //新密码
        /// <summary>
        /// Sent even when unset, as 0.
        /// </summary>
        [DataMember]
        public int roletype { get; set; }     //角色类型，1 用户
    }

    /// <summary>
    /// 用户角色
    /// </summary>
    [DataContract]
    public class usr_roletab
    {
        [DataMember]
        public string USERID { get; set; }     //用户编号
        [DataMember]
        public string ROLEID { get; set; }     //角色编号
    }

    /// <summary>
    /// 下级应聘者按状态统计
    /// </summary>
    [DataContract]
    public class Statistic_UnderlingUsers
    {
        [DataMember]
        public string State { get; set; }     //状态
        /// <summary>
        /// A missing count reads as 0.
        /// </summary>
        [DataMember]
        public int Count { get; set; }     //人数
    }
}
