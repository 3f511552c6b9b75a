/*
 * Describes the input for importing a procedure: its name, start and stop times and compere,
 * together with a set of preset topics and a set of agenda marks. Each MarkInput can refer to a
 * PresetInput through preset_id and also carries preset_name. As with the other models, only
 * [DataMember] members are serialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace RecordSystem.Model
{
    /// <summary>
    /// Times are plain strings here, and both lists may be null when the payload omits them.
    /// </summary>
    [DataContract]
    public class ProcImportInput
    {
        [DataMember]
        public string name { get; set; }  
        [DataMember]
        public string start_time { get; set; }  
        [DataMember]
        public string stop_time { get; set; }  
        [DataMember]
        public string compere { get; set; }  
        [DataMember]
        public List<PresetInput> presets { get; set; }//预置话题集合  
        [DataMember]
        public List<MarkInput> marks { get; set; }//议程标记集合;  
    }

    /// <summary>
    /// A preset topic. Its id is the value a MarkInput.preset_id refers to.
    /// </summary>
    [DataContract]
    public class PresetInput
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string name { get; set; }
    }

    [DataContract]
    public class MarkInput
    {
        [DataMember]
        public string id { get; set; }
        /// <summary>
        /// A non-nullable int, so an omitted offset deserializes as 0, unlike the nullable
        /// Mark.offset.
        /// </summary>
        [DataMember]
        public int offset { get; set; }        
        [DataMember]
        public string type { get; set; }
        [DataMember]
        public string memo { get; set; }
        [DataMember]
        public string preset_id { get; set; }
        [DataMember]
        public string preset_name { get; set; }
    }
}
