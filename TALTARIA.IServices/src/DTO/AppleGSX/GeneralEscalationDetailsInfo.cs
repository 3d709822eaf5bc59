/*
 * Describes one escalation: its ID, type, status, issue, owners and audit timestamps, plus note
 * text and a list of attachment items. Timestamps and age are kept as strings, so no date parsing
 * or time zone handling happens in this class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class GeneralEscalationDetailsInfo
    {
        [DataMember]
        public string escalationId { get; set; }
        [DataMember]
        public string escalationType { get; set; }
        /// <summary>
        /// SerialNo differs in casing and wording from serialNumber in the other contracts here,
        /// and data contract names are case-sensitive, so it maps only to a member named exactly
        /// SerialNo.
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }       
        [DataMember]
        public string repairConfirmNum { get; set; }
        [DataMember]
        public string escalationStatus { get; set; }
        [DataMember]
        public string issueType { get; set; }
        [DataMember]
        public string escalationTo { get; set; }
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
        [DataMember]
        public string escalationAge { get; set; }
        [DataMember]
        public IList<string> escalationNotes { get; set; }
        [DataMember]
        public IList<attachment> attachmentList { get; set; }

    }
}
