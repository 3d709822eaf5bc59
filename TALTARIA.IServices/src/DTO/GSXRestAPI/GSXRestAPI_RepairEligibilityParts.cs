/*
 * Describes one part in a repair eligibility request: its number, type, sequence number, usage and
 * return codes, and coverage and pricing options. It also carries kgbDeviceDetail_ and
 * componentIssue_ fields as flat members with those prefixes.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_RepairEligibilityParts
    {
        [DataMember]
        public string number { get; set; }

        [DataMember]
        public string partType { get; set; }

        /// <summary>
        /// sequenceNumber is an int, yet relatedSequenceNumber is a string, so matching the two
        /// needs a conversion.
        /// </summary>
        [DataMember]
        public int sequenceNumber { get; set; }

        [DataMember]
        public string partUsed { get; set; }

        [DataMember]
        public string returnStatusCode { get; set; }

        [DataMember]
        public string kgbDeviceDetail_mismatchReasonCode { get; set; }

        [DataMember]
        public string kgbDeviceDetail_id { get; set; }

        /// <summary>
        /// Reads false when unset.
        /// </summary>
        [DataMember]
        public bool fromConsignedStock { get; set; }

        [DataMember]
        public string componentIssue_componentCode { get; set; }

        [DataMember]
        public string componentIssue_issueCode { get; set; }

        [DataMember]
        public string componentIssue_reproducibility { get; set; }

        [DataMember]
        public string coverageOption { get; set; }

        [DataMember]
        public string pricingOption { get; set; }

        [DataMember]
        public string relatedSequenceNumber { get; set; }
    }
}
