/*
 * Gathers the inputs for a repair eligibility request: repair id, type, status, device,
 * technician, coverage option and consumer law value. It also carries lists of
 * GSXRestAPI_RepairEligibilityParts, GSXRestAPI_RepairEligibilityLoaners and
 * GSXRestAPI_RepairQuestionsComponentIssues entries, and each list stays null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_EligibilityRequestInfo
    {
        #region Properties

        /// <summary>
        /// acceptID is an int and reads 0 if never set.
        /// </summary>
        [DataMember]
        public int acceptID { get; set; }

        [DataMember]
        public string repairType { get; set; }

        [DataMember]
        public IList<GSXRestAPI_RepairEligibilityLoaners> loaners { get; set; }

        [DataMember]
        public string repairStatus { get; set; }

        [DataMember]
        public IList<GSXRestAPI_RepairQuestionsComponentIssues> componentIssues { get; set; }

        /// <summary>
        /// Reads false when unset, which cannot be told apart from an explicit false.
        /// </summary>
        [DataMember]
        public bool addressCosmeticDamage { get; set; }

        [DataMember]
        public IList<GSXRestAPI_RepairEligibilityParts> parts { get; set; }

        [DataMember]
        public string consumerLaw { get; set; }

        [DataMember]
        public string repairId { get; set; }

        [DataMember]
        public string coverageOption { get; set; }

        [DataMember]
        public string unitReceivedDateTime { get; set; }

        [DataMember]
        public string device_id { get; set; }

        [DataMember]
        public string techId { get; set; }
        #endregion
    }
}
