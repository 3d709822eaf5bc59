/*
 * Holds the full record of one requote escalation: identifiers, unit and dispatch data, status and
 * audit fields, notes, attachments and a list of proposedRequotePart entries. It repeats every
 * member of RequoteEscalationSummaryInfo under the same names and adds unit, tote, notes, damage,
 * email, requote, process and expiry fields. The two classes share no base type, so they stay
 * aligned only by hand.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class RequoteEscalationDetailInfo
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
        public string unitReceivedDate { get; set; }
        [DataMember]
        public string tote { get; set; }
        [DataMember]
        public IList<string> notes { get; set; }
        [DataMember]
        public string disposition { get; set; }
        [DataMember]
        public string escalatedTo { get; set; }
        [DataMember]
        public IList<attachment> attachments { get; set; }
        /// <summary>
        /// obviousDamage, damageBeyondEconomicRepair and lockedIndicator are strings, not bools, so
        /// the class accepts any text in them.
        /// </summary>
        [DataMember]
        public string obviousDamage { get; set; }
        [DataMember]
        public string damageBeyondEconomicRepair { get; set; }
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
        public string lockedIndicator { get; set; }
        [DataMember]
        public string escalationAge { get; set; }
        [DataMember]
        public string emailContent { get; set; }
        [DataMember]
        public string requoteStatus { get; set; }
        [DataMember]
        public string processFollowed { get; set; }
        /// <summary>
        /// expiryTime is a string; comparing it with a clock value needs parsing outside this
        /// class.
        /// </summary>
        [DataMember]
        public string expiryTime { get; set; }
        [DataMember]
        public IList<proposedRequotePart> proposedRequoteParts { get; set; }
    }
}
