using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecordSystem.Model
{
    /// <summary>
    /// A user of the system: recruiter, staff member or candidate (jobhunter), as the record server sends it.
    /// </summary>
    [DataContract]
    public class usr_infotab
    {
        /// <summary>
        /// Property names are the JSON keys read and written by DataContractJsonSerializer, so
        /// renaming one changes the wire name unless DataMember is given a Name.
        /// </summary>
        [DataMember]
        public string USERID { get; set; }     //用户编号
        [DataMember]
        public string USERNAME { get; set; }     //登录名
        [DataMember]
        public string USERCNAME { get; set; }     //中文名
        [DataMember]
        public string TELPHONE { get; set; }     //电话
        [DataMember]
        public string ENTERPRISEID { get; set; }     //企业编号
        [DataMember]
        public string EnterpriseName { get; set; }     //企业名称
        [DataMember]
        public string UUID { get; set; }     //应聘者编号（同一人多次面试共用）
        /// <summary>
        /// Sent back unchanged as the last argument of UpdateJobhunterAudition on final review.
        /// </summary>
        [DataMember]
        public int LOGINSTATUS { get; set; }     //面试状态
        [DataMember]
        public string AUDITIONSTATE { get; set; }     //审核状态
        [DataMember]
        public string ORDERDATE { get; set; }     //预约时间
        [DataMember]
        public string DEPTID { get; set; }     //所属部门（应聘者为应聘者部门）
        [DataMember]
        public string WantedJob { get; set; }     //应聘岗位编号（StationType.StationID）
        /// <summary>
        /// Null when the JSON leaves it out; check before iterating.
        /// </summary>
        [DataMember]
        public List<string> MATERIALS { get; set; }     //应聘者材料文件
    }
}
