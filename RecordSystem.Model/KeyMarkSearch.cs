using System.Runtime.Serialization;

namespace RecordSystem.Model
{
    /// <summary>
    /// Only members marked DataMember cross the wire, under their property names, so renaming a
    /// property breaks clients built against the old contract. Times travel as plain strings, and
    /// nothing here enforces a format.
    /// </summary>
    [DataContract]
    public class KeyMarkSearch
    {
        /// <summary>
        /// 标签编号
        /// </summary>
        [DataMember]
        public string id { get; set; }
        /// <summary>
        /// 标签时间
        /// </summary>
        [DataMember]
        public string timestamp { get; set; }
        /// <summary>
        /// 类别编号
        /// </summary>
        [DataMember]
        public int? keyword { get; set; }
        /// <summary>
        /// 标签名称
        /// </summary>
        [DataMember]
        public string name { get; set; }
        /// <summary>
        /// 标签详细介绍
        /// </summary>
        [DataMember]
        public string memo { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        [DataMember]
        public string writer { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public string mtime { get; set; }
        /// <summary>
        /// 录音id号
        /// </summary>
        [DataMember]
        public string speech { get; set; }
    }
}
