using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.ESB
{
   
    /// <summary>
    /// Link between a bus node and a local TALTARIA node, plus stock initialization flags for the
    /// two stock kinds.
    /// </summary>
    [Serializable]
    [DataContract]
    public class ESBNodeDtlInfo
    {

        /// <summary>
        /// Numeric here, while ESBNodeInfo.ESBNodeID is a string; the two are not interchangeable.
        /// </summary>
        [DataMember]
        public int ESBNodeID { get; set; }
        [DataMember]
        public string ESBNodeOrganization { get; set; }
        [DataMember]
        public bool BeInitBeiJiStock { get; set; }
        [DataMember]
        public bool BeInitBeiPinStock { get; set; }
        [DataMember]
        public int K9NodeID { get; set; }
        [DataMember]
        public string K9NodeNames { get; set; }
        [DataMember]
        public string K9NodeCode { get; set; }
    }
}
