/*
 * Describes one part proposed in a requote with price, tax and currency, all strings;
 * RequoteEscalationDetailInfo holds a list of these, and totals need parsing outside this class.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class proposedRequotePart
    {
        [DataMember]
        public string partNumber { get; set; }
        [DataMember]
        public string partDescription { get; set; }
        [DataMember]
        public string isShippingPart { get; set; }
        [DataMember]
        public string partType { get; set; }
        [DataMember]
        public string currency { get; set; }
        [DataMember]
        public string tax { get; set; }
        [DataMember]
        public string price { get; set; }
    }
}
