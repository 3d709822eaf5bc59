/*
 * Declares an empty FindRequest subtype for escalation searches and the AppleGeneralEscalationInfo
 * row. The row holds the node, the escalation ID, serial and repair confirmation numbers, status,
 * issue type and target, the creator and last modifier with their times, and the age as text.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AppleGeneralEscalationFindRequest : FindRequest
    {

    }
    public class AppleGeneralEscalationInfo
    {
        public int ID { get; set; }

        [DataMember]
        public int NodeID { get; set; }

        [DataMember]
        public string NodeNames { get; set; }

        [DataMember]
        public string EscalationId { get; set; }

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
        public DateTime createTime { get; set; }

        [DataMember]
        public string lastModifiedBy { get; set; }

        /// <summary>
        /// The two times are non-nullable DateTime, while escalationAge is a string, so the age is
        /// carried as supplied and not derived from these times here.
        /// </summary>
        [DataMember]
        public DateTime lastModifiedTime { get; set; }

        [DataMember]
        public string escalationAge { get; set; }
    }
}
