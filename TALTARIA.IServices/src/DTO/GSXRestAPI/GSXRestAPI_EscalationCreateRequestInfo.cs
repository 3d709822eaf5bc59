/*
 * Request body for creating an escalation: issue and type codes, the target queue, a ship-to
 * value, attachments as strings, and lists of notes and context entries. EscalationNote pairs a
 * note type with its text, and EscalationCreateContext pairs a context type code with an ID, so
 * one escalation can reference several records.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_EscalationCreateRequestInfo
    {
        /// <summary>
        /// Escalation issue type
        /// </summary>
        [DataMember]
        public string issueType { get; set; }

        /// <summary>
        /// Escalation Type code
        /// </summary>
        [DataMember]
        public string escalationTypeCode { get; set; }

        /// <summary>
        /// Attachments here are plain strings, unlike the attachment records used when updating an
        /// escalation.
        /// </summary>
        [DataMember]
        public IList<string> attachments { get; set; }

        [DataMember]
        public IList<EscalationNote> notes { get; set; }
        [DataMember]
        public IList<EscalationCreateContext> context { get; set; }

        /// <summary>
        /// Escalation Queue
        /// </summary>
        [DataMember]
        public string escalateTo { get; set; }

        [DataMember]
        public string shipTo { get; set; }
    }

    [Serializable]
    [DataContract]
    public class EscalationNote
    {
        /// <summary>
        /// "noteType" = "note" or "escalationDisclaimer" 
        /// </summary>
        [DataMember]
        public string type { get; set; }

        [DataMember]
        public string content { get; set; }
    }


    [Serializable]
    [DataContract]
    public class EscalationCreateContext
    {
        /// <summary>
        /// Context type code
        /// External Repair ID:ERID,SerialNumber:SN
        /// </summary>
        [DataMember]
        public string contextType { get; set; }
        /// <summary>
        /// Holds the identifier that matches contextType; both members are strings, and nothing
        /// here checks that they agree.
        /// </summary>
        [DataMember]
        public string id { get; set; }
    }
}
