/*
 * Describes one part line of a repair, tied to a repair through AppleRepairID. Each line holds the
 * part number, description and type, the CompTIA code and modifier, the old and new serial
 * numbers, the return and diagnostic codes, and three flags. AppleRepairPackInfo carries a set of
 * these next to an AppleRepairInfo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AppleRepairDetailInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int AppleRepairID { get; set; }

        [DataMember]
        public string partNumber { get; set; }

        [DataMember]
        public string partDescription { get; set; }

        [DataMember]
        public string partType { get; set; }

        /// <summary>
        /// All three bool flags default to false, so an unset flag cannot be told apart from an
        /// explicit false.
        /// </summary>
        [DataMember]
        public bool partAbused { get; set; }

        [DataMember]
        public string comptiaCode { get; set; }

        [DataMember]
        public string comptiaModifier { get; set; }

        [DataMember]
        public string oldSerialNumber { get; set; }

        [DataMember]
        public string serialNumber { get; set; }

        [DataMember]
        public bool isSerialized { get; set; }

        [DataMember]
        public string returnCode { get; set; }

        [DataMember]
        public string diagnosticCode { get; set; }

        [DataMember]
        public bool consignmentFlag { get; set; }
    }
}
