using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.ESB
{
    /// <summary>
    /// A bus node together with its linked TALTARIA node details.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ESBNodePackInfo
    {
        /// <summary>
        /// Declared as an interface type; a lazy sequence must be materialized before it is
        /// serialized.
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IEnumerable<ESBNodeDtlInfo> NodeDtlInfos { get; set; }

        [DataMember]
        public ESBNodeInfo ESBNodeInfo { get; set; }
    }
}
