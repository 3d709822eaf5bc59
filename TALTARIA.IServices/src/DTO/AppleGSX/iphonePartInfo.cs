/*
 * Describes one part with its identifiers, prices, type fields and a sequence of
 * iphonePartPricingOptionInfo entries. ID is the only int; prices are strings, so any arithmetic
 * on them needs parsing outside this class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class iphonePartInfo
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        public string DeviceName { get; set; }
        [DataMember]
        public string eeeCode { get; set; }
        [DataMember]
        public string exchangePrice { get; set; }
        [DataMember]
        public string isSerialized { get; set; }
        [DataMember]
        public string laborTier { get; set; }
        [DataMember]
        public string partDescription { get; set; }
        [DataMember]
        public string partNumber { get; set; }
        [DataMember]
        public string partType { get; set; }
        [DataMember]        
        public string stockPrice { get; set; }
        [DataMember]
        public string componentCode { get; set; }
        [DataMember]
        public string commodityType { get; set; }
        /// <summary>
        /// A lazy sequence assigned here is enumerated when the object is serialized, not when the
        /// property is set.
        /// </summary>
        [DataMember]
        public IEnumerable<iphonePartPricingOptionInfo> iphonePartPricingOptionList { get; set; }

    }
}
