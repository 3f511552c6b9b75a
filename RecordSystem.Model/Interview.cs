/*
 * Defines the data-contract types that carry interviews, meetings and their records: the
 * procedure, its themes, speeches, keyword marks, comments, summaries, rooms, seats, users and
 * departments, plus paged list wrappers. Every class carries [DataContract], so
 * DataContractSerializer or DataContractJsonSerializer writes only members marked [DataMember],
 * each under the property's own name and casing, since no Name is given. Renaming a property
 * therefore changes the wire name. Types link by holding each other (Interview holds a Procedure,
 * a Note and usr_infotab entries; the list wrappers hold Procedure, Summary and KeyMarkSearch
 * lists) or by id values such as parent_id, speech_id and procedure_id. Most times are plain
 * strings, so callers must parse and check their format.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecordSystem.Model
{
    /// <summary>
    /// Groups one interview for transfer: the procedure, the people taking part, the employing side
    /// as a usr_infotab, and the process note. Jid is the one member that stays out of the
    /// serialized form.
    /// </summary>
    [DataContract]
    public class Interview
    {
        [DataMember]
        public Procedure procedure { get; set; }       //会议或工作的详情
        [DataMember]
        public List<usr_infotab> participantlist { get; set; }  //人员列表
        [DataMember]
        public string deviceid { get; set; }      //设备编号
        [DataMember]
        public usr_infotab employer { get; set; }    //用人部门
        [DataMember]
        public Note note { get; set; }    //面试流程信息
        /// <summary>
        /// IsLive is a non-nullable bool, so a payload that omits it deserializes as false.
        /// </summary>
        [DataMember]
        public bool IsLive { get; set; }  //标示是否是现场面试
        /// <summary>
        /// Has no [DataMember], so it is left out when the object is serialized and is null after
        /// deserialization. Set it locally after each round trip if it is needed.
        /// </summary>
        public string Jid { get; set; }
    }

    /// <summary>
    /// A topic node in a record tree. parent_id together with parent_type names the parent, and seq
    /// orders siblings under the same kind of parent.
    /// </summary>
    [DataContract]
    public class Theme
    {
        [DataMember]
        public string id { get; set; }     //主题标识
        [DataMember]
        public string timestamp { get; set; }     //主题时间戳
        /// <summary>
        /// Nullable, so a missing offset stays null instead of becoming 0. Readers must check
        /// HasValue before using it.
        /// </summary>
        [DataMember]
        public int? offset { get; set; }     //主题偏移量
        [DataMember]
        public string name { get; set; }     //主题名称
        [DataMember]
        public string memo { get; set; }     //备注
        [DataMember]
        public string writer { get; set; }     //撰写人
        [DataMember]
        public string mtime { get; set; }     //"mtime": 修改时间，主题的创建时间或者修改时间，： 2013-08-09 08:53:14
        /// <summary>
        /// type and state hold digit codes as strings, so they must be compared as text (e.g. "1"),
        /// not as numbers.
        /// </summary>
        [DataMember]
        public string type { get; set; }     //类别，0 - 发言，1 -  预约
        [DataMember]
        public string parent_id { get; set; }     //父主题
        [DataMember]
        public string parent_type { get; set; }     //父主题类别
        /// <summary>
        /// A double, so a value such as 1.5 can sit between existing entries 1 and 2 without
        /// renumbering them.
        /// </summary>
        [DataMember]
        public double seq { get; set; }     //序号，标记该主题在同类父主题的次序
        [DataMember]
        public string worker_id { get; set; }     //嘉宾标识
        [DataMember]
        public string worker_name { get; set; }     //嘉宾名称
        [DataMember]
        public string begin_time { get; set; }     //开始时间
        [DataMember]
        public string end_time { get; set; }     //结束时间
        [DataMember]
        public string state { get; set; }     //状态：0 未进行，1 正在进行，2 完成，3 暂停
        [DataMember]
        public string link_id { get; set; }     //关联的记录
    }

    /// <summary>
    /// One utterance in a record. theme and parent_id place it in the tree, seq orders it within
    /// the theme, and SentenceID ties it to a sentence.
    /// </summary>
    [DataContract]
    public class Speech
    {
        [DataMember]
        public string id { get; set; }     //发言标识
        [DataMember]
        public string speaker { get; set; }     //发言用户标识
        [DataMember]
        public string speakername { get; set; }     //发言用户名称
        [DataMember]
        public string timestamp { get; set; }     //发言的时间戳
        [DataMember]
        public int? offset { get; set; }     //偏移量
        [DataMember]
        public string content { get; set; }     //发言内容
        [DataMember]
        public string writer { get; set; }     //“writer”: 撰写人
        [DataMember]
        public string mtime { get; set; }     //“mtime”: 修改时间，默认发言时间
        [DataMember]
        public string theme { get; set; }     //主题
        [DataMember]
        public string parent_id { get; set; }     //父主题
        [DataMember]
        public string parent_type { get; set; }     //父主题类别
        /// <summary>
        /// A non-nullable double, so an omitted seq reads as 0 after deserialization. This type
        /// does not compute a value itself.
        /// </summary>
        [DataMember]
        public double seq { get; set; }     //序号，标记该发言在主题的次序，1 或者为空，自动计算
        [DataMember]
        public string beizhu { get; set; }     //备注文字
        [DataMember]
        public string SentenceID { get; set; }     //句子ID
    }

    /// <summary>
    /// A text block with its author and modification time. It is used as Interview.note.
    /// </summary>
    [DataContract]
    public class Note
    {
        [DataMember]
        public string content { get; set; }     //内容
        [DataMember]
        public string writer { get; set; }     //撰写人
        [DataMember]
        public string mtime { get; set; }     //修改时间
    }

    /// <summary>
    /// Ties a keyword to a moment given by timestamp and offset, and optionally to a speech through
    /// speech_id.
    /// </summary>
    [DataContract]
    public class KeyMark
    {
        [DataMember]
        public string id { get; set; }     //关键字记录标识
        [DataMember]
        public string timestamp { get; set; }     //开始时间
        [DataMember]
        public int? offset { get; set; }     //偏移量
        /// <summary>
        /// Holds the keyword as a number while keyword_name holds its text. Both are stored
        /// separately, and nothing in this class keeps them consistent.
        /// </summary>
        [DataMember]
        public int? keyword { get; set; }     //关键字
        [DataMember]
        public string keyword_name { get; set; }     //关键字名称
        [DataMember]
        public string writer { get; set; }     //撰写人
        [DataMember]
        public string mtime { get; set; }     //修改时间
        [DataMember]
        public string parent_id { get; set; }     //记录标识
        [DataMember]
        public string parent_type { get; set; }     //记录类别：1重要内容
        [DataMember]
        public string speech_id { get; set; }     //发言标识
        [DataMember]
        public double seq { get; set; }     //序号，标识关键字记录的次序
    }

    /// <summary>
    /// Unlike most record types here, its id is a nullable int rather than a string.
    /// </summary>
    [DataContract]
    public class Mark
    {
        [DataMember]
        public int? id { get; set; }     //标记标识
        [DataMember]
        public string timestamp { get; set; }     //时间戳
        [DataMember]
        public int? offset { get; set; }     //偏移量
        [DataMember]
        public string name { get; set; }     //标记名称
        [DataMember]
        public string memo { get; set; }     //备注
        [DataMember]
        public string writer { get; set; }     //撰写人
        [DataMember]
        public string mtime { get; set; }     //修改时间     
    }

    /// <summary>
    /// A reply attached to a message. msginfoid and msginfo both describe the related message, and
    /// the volumn fields describe an optional attachment.
    /// </summary>
    [DataContract]
    public class Comment
    {
        [DataMember]
        public string id { get; set; }     //评论标识
        [DataMember]
        public string content { get; set; }     //评论内容
        [DataMember]
        public string writer { get; set; }     //撰写人
        [DataMember]
        public string mtime { get; set; }     //修改时间
        [DataMember]
        public string targetuser { get; set; }     //接受答复的用户
        [DataMember]
        public string msginfoid { get; set; }     //评论关联的消息
        [DataMember]
        public string msginfo { get; set; }     //评论关联的消息
        /// <summary>
        /// A non-nullable int, so an omitted msgtype deserializes as 0.
        /// </summary>
        [DataMember]
        public int msgtype { get; set; }     //评论关联消息及节点的类型
        [DataMember]
        public string volumnpath { get; set; }     //评论附件实际的服务器相对路径
        /// <summary>
        /// A non-nullable 32-bit int, so a missing value reads as 0.
        /// </summary>
        [DataMember]
        public int volumnticks { get; set; }     //评论附件的时间戳，用于在评论内容中标记附件的位置
    }

    /// <summary>
    /// Minutes for a procedure. Times are kept as strings, while duration and offset are nullable
    /// ints.
    /// </summary>
    [DataContract]
    public class Summary
    {
        [DataMember]
        public string id { get; set; }     //会议纪要标识
        [DataMember]
        public string name { get; set; }     //纪要名称
        [DataMember]
        public string type { get; set; }     //类型：0 笔录，1 备忘，2临时，3 命令，4 决定，5 综合，6工作报告
        [DataMember]
        public string writer { get; set; }     //编撰员
        [DataMember]
        public string writer_name { get; set; }     //编撰员名称
        [DataMember]
        public string start_time { get; set; }//开始时间
        [DataMember]
        public string stop_time { get; set; }//结束时间
        [DataMember]
        public string ctime { get; set; }     //撰写时间
        [DataMember]
        public string mtime { get; set; }     //“mtime”: 修改时间： 2013-08-09 08:53:14
        [DataMember]
        public int? duration { get; set; }     //持续时间
        [DataMember]
        public string state { get; set; }     //状态：0 草案，1 终结
        [DataMember]
        public string rtime { get; set; }     //印发时间： 2013-08-09 08:53:14
        [DataMember]
        public int? offset { get; set; }     //偏移量
    }

    /// <summary>
    /// A record span within a procedure, linked through procedure_id. Here start_time and stop_time
    /// are nullable ints, whereas Summary and Procedure use strings for fields of the same names,
    /// so values cannot be copied between them without conversion.
    /// </summary>
    [DataContract]
    public class Segment
    {
        [DataMember]
        public string type { get; set; }     //记录类型：0 纪要笔录，1 趋势分析，2 行为辨识，3 关键词，4 策略
        [DataMember]
        public string id { get; set; }     //纪要Uuid
        [DataMember]
        public string name { get; set; }     //纪要名称
        [DataMember]
        public string procedure_id { get; set; }     //会议Uuid
        [DataMember]
        public bool is_summary { get; set; }     //是否是会议主题
        [DataMember]
        public int? start_time { get; set; }     //开始时间
        [DataMember]
        public int? stop_time { get; set; }     //结束时间
        [DataMember]
        public int? duration { get; set; }     //持续时间
    }

    /// <summary>
    /// A tree of procedure types: parent_id refers by value to another entry's id and may be null.
    /// </summary>
    [DataContract]
    public class Procedure_type
    {
        [DataMember]
        public int? id { get; set; }     //会议或工作标识
        [DataMember]
        public string name { get; set; }     //名称
        [DataMember]
        public string memo { get; set; }     //备注
        [DataMember]
        public int? parent_id { get; set; }     //父级会议或工作的标识
    }

    /// <summary>
    /// One material item in a meeting-room preference set. type is a nullable int code.
    /// </summary>
    [DataContract]
    public class Material
    {

        [DataMember]
        public string id { get; set; }     //会议室配备材料偏好标识
        [DataMember]
        public string name { get; set; }     //偏好下属配备材料名称
        [DataMember]
        public int? type { get; set; }     //偏好下属配备材料类型
        [DataMember]
        public string memo { get; set; }     //备注
        [DataMember]
        public string ctime { get; set; }     //创建时间
        [DataMember]
        public string url { get; set; }     //材料可访问url

        /// <summary>
        /// Not a [DataMember], so the selection flag is local display state only. It is false after
        /// deserialization and is never sent.
        /// </summary>
        public bool IsShow { get; set; }//是否显示选中

    }

    /// <summary>
    /// Names the type codes that Material.type can hold. The link is by value only.
    /// </summary>
    [DataContract]
    public class MaterialType
    {
        [DataMember]
        public int? id { get; set; }     //会议室配备材料类型标识
        [DataMember]
        public string name { get; set; }     //类型名称
        [DataMember]
        public string memo { get; set; }     //类型备注        
    }

    /// <summary>
    /// used and ranged are non-nullable bools, so a payload without them yields false for both.
    /// </summary>
    [DataContract]
    public class Room
    {
        [DataMember]
        public string id { get; set; }     //会议室标识
        [DataMember]
        public string name { get; set; }     //名称
        [DataMember]
        public int? seat { get; set; }     //座席数量
        [DataMember]
        public bool used { get; set; }     //是否使用
        [DataMember]
        public bool ranged { get; set; }     //是否具备自动录制导播功能
    }

    /// <summary>
    /// Places a participant on the room plan. Position and size are nullable ints, so a seat with
    /// no layout leaves them null.
    /// </summary>
    [DataContract]
    public class Seat
    {
        [DataMember]
        public int? id { get; set; }     //座次
        [DataMember]
        public string name { get; set; }     //名称
        [DataMember]
        public string participant { get; set; }     //发言人标识
        /// <summary>
        /// A string here, while PrePoint.id is a nullable int, so matching the two needs a
        /// conversion.
        /// </summary>
        [DataMember]
        public string preset { get; set; }     //预置位
        [DataMember]
        public int? left { get; set; }     //以会议室坐标为基点的距离左侧的距离，单位厘米
        [DataMember]
        public int? top { get; set; }     //以会议室坐标为基点的距离上侧的距离，单位厘米
        [DataMember]
        public int? width { get; set; }     //宽度
        [DataMember]
        public int? height { get; set; }     //高度                
    }

    /// <summary>
    /// valid is a nullable int flag, but used is a non-nullable count that defaults to 0 when
    /// absent.
    /// </summary>
    [DataContract]
    public class PrePoint
    {
        [DataMember]
        public int? id { get; set; }     //预置位
        [DataMember]
        public int? valid { get; set; }     //是否有效
        [DataMember]
        public int used { get; set; }       //配置次数
    }

    /// <summary>
    /// userclass here is a non-nullable int with codes 0 and 1, while User.userclass is a nullable
    /// int with codes 1 and 2. Values cannot be copied directly between the two.
    /// </summary>
    [DataContract]
    public class Participant
    {
        [DataMember]
        public string id { get; set; }      //用户标识
        [DataMember]
        public string name { get; set; }   //用户名称 
        [DataMember]
        public bool is_compere { get; set; }   //是否是主持人 
        [DataMember]
        public int userclass { get; set; }   //用户来源类别 0 为工号 1 为身份证
        [DataMember]
        public string department { get; set; }//部门
    }

    /// <summary>
    /// A full user profile. Some data is held twice: materialpath as one semicolon-separated string
    /// beside MaterialPathList, and wordlist as a string beside WordList. Both members of each pair
    /// are serialized, and nothing in this class keeps them in step.
    /// </summary>
    [DataContract]
    public class User
    {
        [DataMember]
        public string id { get; set; }      //用户标识
        [DataMember]
        public string name { get; set; }     //用户姓名
        [DataMember]
        public string department { get; set; }     //部门标识
        [DataMember]
        public string deptname { get; set; }     //部门名称
        [DataMember]
        public string loginname { get; set; }     //登录名称
        [DataMember]
        public bool? sex { get; set; }     //性别1：男  0：女
        [DataMember]
        public string certificateid { get; set; }     //身份证号
        [DataMember]
        public string telphone { get; set; }     //电话号码手机号码之间用分号隔开
        [DataMember]
        public string WantedJob { get; set; }//求职意向
        [DataMember]
        public int LoginStatus { get; set; }//状态
        [DataMember]
        public string education { get; set; }//教育程度
        [DataMember]
        public string school { get; set; }//学校
        [DataMember]
        public string agelimit { get; set; }//年龄限制
        [DataMember]
        public string orderdate { get; set; }//预约日期
        [DataMember]
        public string materialpath { get; set; }//"materialpath":        材料路径，各附件路径之间用分号隔开
        /// <summary>
        /// For the string "a.doc;b.pdf" the matching list would be ["a.doc", "b.pdf"]. Any split or
        /// join has to happen in the caller.
        /// </summary>
        [DataMember]
        public List<string> MaterialPathList { get; set; }

        [DataMember]
        public List<Word> WordList { get; set; }

        [DataMember]
        public string birthday { get; set; }     //出生日期
        [DataMember]
        public string ceritficate { get; set; }     //证件类型1：身份证  2：军官证 
        [DataMember]
        public string certificatenum { get; set; }     //证件号码
        [DataMember]
        public string devicecode { get; set; }     //设备码
        [DataMember]
        public string email { get; set; }     //email邮箱
        [DataMember]
        public int? enable { get; set; }     //是否启用 1：启用  0：禁用
        [DataMember]
        public int? ismodifypwd { get; set; }     //是否可以修改密码 1：可以  0：不可以
        /// <summary>
        /// A non-nullable DateTime, so an omitted value stays at default(DateTime), which is
        /// DateTime.MinValue. The same applies to updatetime, validityend and validityfrom.
        /// </summary>
        [DataMember]
        public DateTime logintime { get; set; }     //用户登录时间
        [DataMember]
        public int? oplevel { get; set; }     //系统操作权限
        [DataMember]
        public string remark { get; set; }     //备注
        [DataMember]
        public string resourceid { get; set; }     //关联单位ID
        [DataMember]
        public string roleid { get; set; }     //角色ID
        [DataMember]
        public DateTime updatetime { get; set; }     //用户更新时间
        [DataMember]
        public int? userclass { get; set; }     //用户类1：本单位用户  2：外派用户
        [DataMember]
        public string userpwd { get; set; }     //密码
        [DataMember]
        public string uuid { get; set; }     //UUid
        [DataMember]
        public string centerid { get; set; }     //中心中心ID
        [DataMember]
        public string bussiness { get; set; }     //公司业务
        [DataMember]
        public string wordlist { get; set; }     //个人词汇表
        [DataMember]
        public DateTime validityend { get; set; }     //失效结束时间
        [DataMember]
        public DateTime validityfrom { get; set; }     //失效开始时间
        /// <summary>
        /// A non-nullable int, so a missing value reads as 0.
        /// </summary>
        [DataMember]
        public int auditionState { get; set; } //试音结果 0 ：未试音 1 ：试音失败 2 ：试音通过

    }

    /// <summary>
    /// Departments form a tree through parent_id, which holds another department's id as a string.
    /// </summary>
    [DataContract]
    public class Department
    {
        [DataMember]
        public string id { get; set; }     //部门标识
        [DataMember]
        public string name { get; set; }     //名称
        [DataMember]
        public string manager { get; set; }     //管理员
        [DataMember]
        public string leader { get; set; }     //领导
        [DataMember]
        public string parent_id { get; set; }      //父级部门的标识
    }

    /// <summary>
    /// A text keyword. type holds a numeric type code, and enterpriseid scopes the entry.
    /// </summary>
    [DataContract]
    public class Keyword
    {
        [DataMember]
        public int? id { get; set; }     //文字关键字标识
        [DataMember]
        public string name { get; set; }     //关键字内容
        [DataMember]
        public int? type { get; set; }     //关键字类型
        [DataMember]
        public string memo { get; set; }     //备注
        [DataMember]
        public string enterpriseid { get; set; }     //企业编号
        
    }

    /// <summary>
    /// Keyword types nest through parent_type, a nullable int.
    /// </summary>
    [DataContract]
    public class Keyword_type
    {
        [DataMember]
        public int? id { get; set; }     //类型标识
        [DataMember]
        public string name { get; set; }     //类型名称
        [DataMember]
        public int? parent_type { get; set; }     //父类型
        [DataMember]
        public string memo { get; set; }     //备注

        /// <summary>
        /// Not serialized, so after deserialization it is false until set locally.
        /// </summary>
        public bool Bz { get; set; }//标注颜色 true ->绿色 false ->红色
    }

    /// <summary>
    /// One recognized word or message item. It appears in User.WordList. SentenceIndex and
    /// RelativeStart are non-nullable ints that default to 0. VolumnTicks is nullable here, while
    /// Comment.volumnticks is not.
    /// </summary>
    [DataContract]
    public class Word
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string name { get; set; }
        [DataMember]
        public string userid { get; set; }
        [DataMember]
        public int SentenceIndex { get; set; }
        [DataMember]
        public string MsginfoID { get; set; }
        [DataMember]
        public string MsgInfo { get; set; }
        [DataMember]
        public string MsgType { get; set; }
        [DataMember]
        public string VolumnPath { get; set; }
        [DataMember]
        public int? VolumnTicks { get; set; }
        [DataMember]
        public string MsgState { get; set; }
        [DataMember]
        public string RemoteUserID { get; set; }
        [DataMember]
        public string RemoteUserName { get; set; }
        [DataMember]
        public string MsgGetTime { get; set; }
        [DataMember]
        public int RelativeStart { get; set; }
        [DataMember]
        public string QuestionID { get; set; }
        [DataMember]
        public string AnswerID { get; set; }
    }

    /// <summary>
    /// Unlike most ids here, id is a non-nullable int, so an omitted id reads as 0.
    /// </summary>
    [DataContract]
    public class Sys_theme
    {
        [DataMember]
        public int id { get; set; }     //关键字标识
        [DataMember]
        public string name { get; set; }     //名称
        [DataMember]
        public int? type { get; set; }     //类型
        [DataMember]
        public string owner { get; set; }     //隐私类型：0 共享，1 私有
        [DataMember]
        public string user_id { get; set; }     //私有关键字拥有者标识
    }

    /// <summary>
    /// A tree of summary types per user, linked through the nullable parent_id.
    /// </summary>
    [DataContract]
    public class SummaryType
    {
        [DataMember]
        public int? id { get; set; }     //纪要类型标识
        [DataMember]
        public string user_id { get; set; }     //拥有用户
        [DataMember]
        public string name { get; set; }     //名称
        [DataMember]
        public int? parent_id { get; set; }     //父级纪要类型标识
    }

    /// <summary>
    /// Names one device channel. The wire names keep this casing, DeviceID and CH.
    /// </summary>
    [DataContract]
    public class ProcedureDevice
    {
        [DataMember]
        public string DeviceID { get; set; }//设备ID
        [DataMember]
        public int CH { get; set; }//通道
    }

    /// <summary>
    /// A paged envelope: list carries the returned slice, start and limit describe the window, and
    /// total counts every match. All three counters are nullable, so a reply that omits them leaves
    /// them null.
    /// </summary>
    [DataContract]
    public class ProcedureList
    {
        [DataMember]
        public int? total { get; set; }     //总条目数
        [DataMember]
        public int? start { get; set; }     //偏移量，起始条目
        [DataMember]
        public int? limit { get; set; }     //返回的条目数量
        [DataMember]
        public List<Procedure> list { get; set; }     //会议或工作项目，name：名称，id：标识
    }

    /// <summary>
    /// The same paging envelope as ProcedureList, holding Summary entries.
    /// </summary>
    [DataContract]
    public class SummaryInfo
    {
        [DataMember]
        public int? total { get; set; }     //总条目数
        [DataMember]
        public int? start { get; set; }     //偏移量，起始条目
        [DataMember]
        public int? limit { get; set; }     //返回的条目数量
        [DataMember]
        public List<Summary> list { get; set; }     //会议纪要列表
    }

    /// <summary>
    /// The same paging envelope, holding KeyMarkSearch entries.
    /// </summary>
    [DataContract]
    public class KeyMarkInfo
    {
        [DataMember]
        public int? total { get; set; }     //总条目数
        [DataMember]
        public int? start { get; set; }     //偏移量，起始条目
        [DataMember]
        public int? limit { get; set; }     //返回的条目数量
        [DataMember]
        public List<KeyMarkSearch> list { get; set; }     //关键字记录列表
    }
}
