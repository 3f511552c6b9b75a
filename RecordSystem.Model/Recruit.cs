using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecordSystem.Model
{
    /// <summary>
    /// 岗位
    /// </summary>
    [DataContract]
    public class StationType
    {
        [DataMember]
        public string StationID { get; set; }     //岗位编号
        [DataMember]
        public string StationName { get; set; }     //岗位名称
        [DataMember]
        public string ParentID { get; set; }     //上级岗位
        /// <summary>
        /// Int member: a missing value reads as 0 and a non-numeric one fails the whole parse.
        /// </summary>
        [DataMember]
        public int Level { get; set; }     //层级
    }

    /// <summary>
    /// 岗位关联的关键字
    /// </summary>
    [DataContract]
    public class KeyWordToStation
    {
        [DataMember]
        public string StationID { get; set; }     //岗位编号
        /// <summary>
        /// Int here while StationID is a string, so JSON must carry a number for this key.
        /// </summary>
        [DataMember]
        public int KeywordID { get; set; }     //关键字编号
    }

    /// <summary>
    /// 应聘者概要
    /// </summary>
    [DataContract]
    public class EngagerInfo
    {
        [DataMember]
        public string USERID { get; set; }     //应聘者编号
        [DataMember]
        public string USERCNAME { get; set; }     //姓名
        [DataMember]
        public string WantedJob { get; set; }     //应聘岗位
    }

    /// <summary>
    /// 应聘者共享给领导
    /// </summary>
    [DataContract]
    public class JobhunterShare
    {
        [DataMember]
        public string JobhunterID { get; set; }     //应聘者编号
        [DataMember]
        public string LeaderID { get; set; }     //领导编号
        [DataMember]
        public string LeaderName { get; set; }     //领导姓名
        /// <summary>
        /// An int flag rather than bool; the JSON must carry a number here.
        /// </summary>
        [DataMember]
        public int IsShare { get; set; }     //1 共享
    }

    /// <summary>
    /// 应聘者评分与评语
    /// </summary>
    [DataContract]
    public class CommentGrade
    {
        [DataMember]
        public string JobhunterID { get; set; }     //应聘者编号
        [DataMember]
        public string LeaderID { get; set; }     //评价人
        [DataMember]
        public int Grade { get; set; }     //评分
        [DataMember]
        public string Comment { get; set; }     //评语
    }

    /// <summary>
    /// 评分查询条件
    /// </summary>
    [DataContract]
    public class CommentGradePara
    {
        [DataMember]
        public string JobhunterID { get; set; }     //应聘者编号
    }

    /// <summary>
    /// 评价消息
    /// </summary>
    [DataContract]
    public class CommentMessageResponse
    {
        [DataMember]
        public string id { get; set; }     //编号
        [DataMember]
        public string userid { get; set; }     //用户编号
        [DataMember]
        public string content { get; set; }     //内容
        [DataMember]
        public string ctime { get; set; }     //时间
    }

    /// <summary>
    /// 导入的简历文件
    /// </summary>
    [DataContract]
    public class ResumeInfo
    {
        [DataMember]
        public string filepath { get; set; }     //文件路径
        [DataMember]
        public string enterpriseid { get; set; }     //企业编号
    }

    /// <summary>
    /// 面试题模板
    /// </summary>
    [DataContract]
    public class QuestionType
    {
        /// <summary>
        /// Nullable, so a template without an id can be sent; it is written as JSON null, not left
        /// out.
        /// </summary>
        [DataMember]
        public int? id { get; set; }     //编号
        [DataMember]
        public string name { get; set; }     //名称
        [DataMember]
        public string content { get; set; }     //内容
        [DataMember]
        public string EnterpriseID { get; set; }     //企业编号
    }

    /// <summary>
    /// 语句权限
    /// </summary>
    [DataContract]
    public class Segauthorise
    {
        [DataMember]
        public string SentenceID { get; set; }     //句子ID
        [DataMember]
        public string SentenceName { get; set; }     //句子名称
        /// <summary>
        /// An int flag like IsShare; only 1 is documented.
        /// </summary>
        [DataMember]
        public int HasRight { get; set; }     //1 有权
    }

    /// <summary>
    /// 会议 JID 与 IDS 对照
    /// </summary>
    [DataContract]
    public class pro_idlookup
    {
        [DataMember]
        public string jid { get; set; }     //会议 JID
        [DataMember]
        public string ids { get; set; }     //IDS
        [DataMember]
        public string userid { get; set; }     //用户编号
        [DataMember]
        public string phone { get; set; }     //手机号
    }

    /// <summary>
    /// 接访录音文件
    /// </summary>
    [DataContract]
    public class RecRecordFile
    {
        [DataMember]
        public string id { get; set; }     //编号
        [DataMember]
        public string proid { get; set; }     //议程编号
        [DataMember]
        public string filename { get; set; }     //文件名
        /// <summary>
        /// A string, not a DateTime, so no date format is enforced on reading.
        /// </summary>
        [DataMember]
        public string ctime { get; set; }     //录制时间
    }

    /// <summary>
    /// 节目议题
    /// </summary>
    [DataContract]
    public class ThemeSift
    {
        [DataMember]
        public string id { get; set; }     //编号
        [DataMember]
        public string name { get; set; }     //议题名称
        [DataMember]
        public string procedure_id { get; set; }     //所属程序
        [DataMember]
        public string procedure_name { get; set; }     //程序名称
        [DataMember]
        public string compere { get; set; }     //讲师
        /// <summary>
        /// Begin and end times are strings; any ordering or range check has to parse them first.
        /// </summary>
        [DataMember]
        public string begin_time { get; set; }     //开始时间
        [DataMember]
        public string end_time { get; set; }     //结束时间
    }

    /// <summary>
    /// 节目议题搜索结果
    /// </summary>
    [DataContract]
    public class ThemeSiftList
    {
        /// <summary>
        /// Nullable, so a missing total stays null instead of reading as 0.
        /// </summary>
        [DataMember]
        public int? total { get; set; }     //总数
        /// <summary>
        /// May be null when the reply has no list.
        /// </summary>
        [DataMember]
        public List<ThemeSift> list { get; set; }     //议题列表
    }

    /// <summary>
    /// 省市区
    /// </summary>
    [DataContract]
    public class LocationData
    {
        [DataMember]
        public string id { get; set; }     //编号
        [DataMember]
        public string name { get; set; }     //名称
        [DataMember]
        public string parentid { get; set; }     //上级
    }

    /// <summary>
    /// 人才库人员
    /// </summary>
    [DataContract]
    public class TalentsData
    {
        [DataMember]
        public string USERID { get; set; }     //编号
        [DataMember]
        public string USERCNAME { get; set; }     //姓名
        [DataMember]
        public string WantedJob { get; set; }     //应聘岗位
    }

    /// <summary>
    /// 人才库搜索条件
    /// </summary>
    [DataContract]
    public class TalentsPara
    {
        [DataMember]
        public string enterpriseid { get; set; }     //企业编号
        [DataMember]
        public string keyword { get; set; }     //关键字
        /// <summary>
        /// Paging values default to 0 when unset, and 0 is sent as is.
        /// </summary>
        [DataMember]
        public int start { get; set; }     //起始数
        [DataMember]
        public int limit { get; set; }     //数量
    }

    /// <summary>
    /// 人才库个人杀手锏
    /// </summary>
    [DataContract]
    public class TalentsKillPara
    {
        [DataMember]
        public string userid { get; set; }     //人员编号
        [DataMember]
        public string content { get; set; }     //内容
    }

    /// <summary>
    /// 招聘计划
    /// </summary>
    [DataContract]
    public class PositionData
    {
        [DataMember]
        public string id { get; set; }     //编号
        [DataMember]
        public string name { get; set; }     //名称
        [DataMember]
        public string enterpriseid { get; set; }     //企业编号
        [DataMember]
        public string memo { get; set; }     //说明
    }

    /// <summary>
    /// 招聘计划查询条件
    /// </summary>
    [DataContract]
    public class WorkPositionPara
    {
        [DataMember]
        public string enterpriseid { get; set; }     //企业编号
    }

    /// <summary>
    /// 招聘计划推送记录
    /// </summary>
    [DataContract]
    public class BroadCastList
    {
        [DataMember]
        public string id { get; set; }     //编号
        /// <summary>
        /// Holds the id of a PositionData record, kept as a string.
        /// </summary>
        [DataMember]
        public string positionid { get; set; }     //招聘计划
        [DataMember]
        public string ctime { get; set; }     //时间
    }

    /// <summary>
    /// 推送条件
    /// </summary>
    [DataContract]
    public class BroadCastPara
    {
        [DataMember]
        public string positionid { get; set; }     //招聘计划
        [DataMember]
        public string enterpriseid { get; set; }     //企业编号
    }

    /// <summary>
    /// 工作任务：交办给某人处理的议题，字段与 Theme 相同
    /// </summary>
    [DataContract]
    public class Work : Theme
    {
    }

    /// <summary>
    /// 组件端的会议班子：会议与参会人员
    /// </summary>
    [DataContract]
    public class RetComponentProcedure
    {
        /// <summary>
        /// Procedure and Participant types must also be data contracts, or serializing this wrapper
        /// fails.
        /// </summary>
        [DataMember]
        public Procedure procedure { get; set; }     //会议
        /// <summary>
        /// Null when the reply omits the list.
        /// </summary>
        [DataMember]
        public List<Participant> participantlist { get; set; }     //参会人员
    }
}
