/*
 * Holds three string fields; the member of the same name in iphoneWarrantyStatusInfo is a plain
 * string, not this type.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class consumerLawInfo
    {
        [DataMember]
        public string serviceType { get; set; }
        [DataMember]
        public string popMandatory { get; set; }
        [DataMember]
        public string allowedPartType { get; set; }
    }
}
