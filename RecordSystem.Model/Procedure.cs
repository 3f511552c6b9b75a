/*
 * Describes one meeting or work item for data-contract transfer. It is held by Interview and
 * listed in ProcedureList. Times are strings, duration is in seconds, and status and state are
 * separate string codes with different code sets.
 */
using System.Runtime.Serialization;

namespace RecordSystem.Model
{
    [DataContract]
    public class Procedure
    {
        /// <summary>
        /// A string id. Segment.procedure_id holds a value of this form.
        /// </summary>
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string name { get; set; }        //会议工作名称 
        [DataMember]
        public string subject { get; set; }        //会议主题 
        [DataMember]
        public string compere { get; set; }        //会议或工作的主持人 
        [DataMember]
        public string assistor { get; set; }        //会议或工作的列席人
        [DataMember]
        public string start_time { get; set; }        //会议或工作开始时间 
        [DataMember]
        public string stop_time { get; set; }        //会议或工作结束时间
        /// <summary>
        /// Nullable, so an unknown duration stays null. For a start of 09:00:00 and a stop of
        /// 10:30:00 the matching value would be 5400, but nothing in this class derives or checks
        /// it.
        /// </summary>
        [DataMember]
        public int? duration { get; set; }        //会议或工作持续的秒数
        /// <summary>
        /// Kept as a string, so negative codes such as "-1" must be compared as text.
        /// </summary>
        [DataMember]
        public string status { get; set; }        //会议工作安排的状态类型：0未准备 1 场地准备就绪,2 会议正在进行、3 会议录制结束、4 内容整理结束,5 纪要编写结束、6 纪要发布、7 审核通过、-1 审核不通过
        [DataMember]
        public string state { get; set; }        //会议工作服务端状态：0 未就绪，1 就绪，2 进行中，3录制结束，4 笔录开成，5 纪要已完成，6 完成，负数 错误状态
        [DataMember]
        public string room { get; set; }        //会议室名称
        [DataMember]
        public string ctime { get; set; }        //生成时间
        [DataMember]
        public string mtime { get; set; }        //最后一次修改时间
        [DataMember]
        public string vtime { get; set; }        //最后一次访问时间
        [DataMember]
        public int? type { get; set; }        //类别  
        [DataMember]
        public int? viewable { get; set; }        //可观察
        [DataMember]
        public string relation { get; set; }        //会议关系
        [DataMember]
        public int? irole { get; set; }        //常用职务
        /// <summary>
        /// Nullable, so a missing offset stays null rather than 0.
        /// </summary>
        [DataMember]
        public int? offset { get; set; }        //偏移量，用于分页显示
        [DataMember]
        public string department { get; set; }        //部门

        /// <summary>
        /// A [DataMember], so the evaluation result travels with every serialized Procedure.
        /// </summary>
        [DataMember]
        public string Evalue { get; set; }     //测评结果

        [DataMember]
        public string RecruiterName { get; set; }   //面试官预览所需字段

    }
}
