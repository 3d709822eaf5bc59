/*
 * Describes one part with its comptia code and modifier, coverage reference, error text, part
 * number and warranty, all strings; iphoneWarrantyStatusInfo holds an array of these.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class extendedUnitPart
    {
        [DataMember]
        public string comptiaCode { get; set; }
        [DataMember]
        public string comptiaModifier { get; set; }
        [DataMember]
        public string coverageRefNo { get; set; }
        [DataMember]
        public string partError { get; set; }
        [DataMember]
        public string partNumber { get; set; }        
        [DataMember]
        public string partWarranty { get; set; }
    }
}
