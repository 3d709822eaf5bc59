/*
 * Describes one loaner entry in an eligibility request: part number, device id, part-used and
 * return status codes, a consigned-stock flag, and component issue fields held as flat members
 * with a componentIssue_ prefix.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_RepairEligibilityLoaners
    {
        [DataMember]
        public string partUsed { get; set; }

        [DataMember]
        public string returnStatusCode { get; set; }

        [DataMember]
        public string partNumber { get; set; }

        [DataMember]
        public string device_id { get; set; }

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
    }
}
