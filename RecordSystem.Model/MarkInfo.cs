/*
 * Carries one page of mark records for data-contract serialization, with the paging counts beside
 * the list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace RecordSystem.Model
{
    [DataContract]
    public class MarkInfo
    {
        /// <summary>
        /// Nullable, so paging values left unset stay null rather than zero.
        /// </summary>
        [DataMember]
        public int? total { get; set; }
        [DataMember]
        public int? start { get; set; }
        [DataMember]
        public int? limit { get; set; }
        [DataMember]
        public List<KeyMarkSearch> list { get; set; }
    }
}
