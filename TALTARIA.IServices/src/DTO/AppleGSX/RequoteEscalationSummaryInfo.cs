/*
 * Holds the short form of a requote escalation: IDs, unit serial, status, disposition, escalatedTo
 * and audit fields, all as strings. Every member here reappears under the same name in
 * RequoteEscalationDetailInfo, so a summary and a detail for one escalation can be matched member
 * by member.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class RequoteEscalationSummaryInfo
    {
        [DataMember]
        public string escalationId { get; set; }
        [DataMember]
        public string escalationType { get; set; }
        [DataMember]
        public string dispatchID { get; set; }
        [DataMember]
        public string unitSerialNumber { get; set; }
        [DataMember]
        public string escalationStatus { get; set; }
        [DataMember]
        public string disposition { get; set; }
        [DataMember]
        public string escalatedTo { get; set; }
        [DataMember]
        public string createdBy { get; set; }
        [DataMember]
        public string createTimestamp { get; set; }
        [DataMember]
        public string lastViewedBy { get; set; }
        [DataMember]
        public string lastViewedTimestamp { get; set; }
        [DataMember]
        public string lastModifiedBy { get; set; }
        [DataMember]
        public string lastModifiedTimestamp { get; set; }
        /// <summary>
        /// lockedIndicator is free text; the class does not limit it to a fixed set of values.
        /// </summary>
        [DataMember]
        public string lockedIndicator { get; set; }
        [DataMember]
        public string escalationAge { get; set; }
    }
}
