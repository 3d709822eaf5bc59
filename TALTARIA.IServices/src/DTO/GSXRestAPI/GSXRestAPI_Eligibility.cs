/*
 * Carries the eligibility answer for a repair as plain serializable data. One response object
 * holds scalar coverage fields and four lists: action messages, outcomes, parts and loaners. Each
 * outcome nests a further list of prioritized options, and parts and loaners share one part type.
 * The classes hold no logic. Every property is marked as a data member with no explicit name, so
 * each is written and read under the property's own name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_EligibilityResponseInfo
    {
        [DataMember]
        public string repairId { get; set; }
        [DataMember]
        public string eligibilityDetails_repairId { get; set; }
        [DataMember]
        public string eligibilityDetails_coverageDescription { get; set; }
        [DataMember]
        public string eligibilityDetails_coverageCode { get; set; }
        /// <summary>
        /// Defaults to false when the serialized input omits it, so a missing value reads the same
        /// as an explicit false.
        /// </summary>
        [DataMember]
        public bool eligibilityDetails_technicianMandatory { get; set; }
        [DataMember]
        public IList<GSXRestAPI_RepairOutcomeMessage> actions { get; set; }
        [DataMember]
        public IList<GSXRestAPI_EligibilityRepairOutcome> eligibilityDetails_outcome { get; set; }
        [DataMember]
        public IList<GSXRestAPI_RepairEligibilityPart> parts { get; set; }
        /// <summary>
        /// Loaners reuse the part shape, so a loaner entry also carries the billable flag and the
        /// coverage and part-type fields.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_RepairEligibilityPart> loaners { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_EligibilityRepairOutcome
    {
        [DataMember]
        public string action { get; set; }
        [DataMember]
        public string reasons { get; set; }
        /// <summary>
        /// Nested inside an outcome, so reaching the options takes two list walks: outcomes first,
        /// then each outcome's options.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_EligibleOption> reasons_repairOptions { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_EligibleOption
    {
        /// <summary>
        /// This is a plain int with no range check, and an omitted priority deserializes as 0.
        /// Nothing in these classes sorts the options by it.
        /// </summary>
        [DataMember]
        public int priority { get; set; }
        [DataMember]
        public string option { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_RepairOutcomeMessage
    {
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public string value { get; set; }
        [DataMember]
        public string description { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_RepairEligibilityPart
    {
        [DataMember]
        public string number { get; set; }
        [DataMember]
        public string sequenceNo { get; set; }
        [DataMember]
        public string coverageDescription { get; set; }
        [DataMember]
        public bool billable { get; set; }
        [DataMember]
        public string coverageCode { get; set; }
        [DataMember]
        public string partType { get; set; }
    }
}
