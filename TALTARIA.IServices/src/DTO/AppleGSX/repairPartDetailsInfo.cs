/*
 * One part record inside a repair lookup. It holds the part number and description, the category
 * code and modifier, old and current serial numbers, and string flags such as consignment,
 * serialization and abuse. The lookup response holds these records in an array.
 */
using System;
using System.Linq;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// Lookup RO "repairPartDetails"
    /// </summary>
    [Serializable]
    [DataContract]
   public class repairPartDetailsInfo
    {
        [DataMember]
        public string actualPartUsed { get; set; }
        [DataMember]
        public string comptiaCode { get; set; }
        [DataMember]
        public string comptiaModifier { get; set; }
        [DataMember]
        public string consignmentFlag { get; set; }
        [DataMember]
        public string diagnosticCode { get; set; }
        /// <summary>
        /// isSerialized, partAbused and similar flags hold text values, not booleans.
        /// </summary>
        [DataMember]
        public string isSerialized { get; set; }
        [DataMember]
        public string KGBTrackingNumber { get; set; }
        [DataMember]
        public string oldSerialNumber { get; set; }
        [DataMember]
        public string partAbused { get; set; }
        [DataMember]
        public string partDescription { get; set; }
        [DataMember]
        public string partNumber { get; set; }
        [DataMember]
        public string partType { get; set; }
        [DataMember]
        public string returnCode { get; set; }
        [DataMember]
        public string serialNumber { get; set; }
    }
}
