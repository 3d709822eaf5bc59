/*
 * Carries the values for updating one escalation, keyed by escalationId. notes and attachments are
 * plain string lists, unlike the note and attachment objects of the details response, and the
 * remaining members are codes held as strings.
 */
using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_EscalationUpdateRequestInfo
    {
        [DataMember]
        public string escalationId { get; set; }

        [DataMember]
        public IList<string> attachments { get; set; }

        [DataMember]
        public IList<string> notes { get; set; }

        [DataMember]
        public string escalationStatusCode { get; set; }

        [DataMember]
        public string requoteStatusCode { get; set; }

        [DataMember]
        public string escalateTo { get; set; }

        [DataMember]
        public string dispositionCode { get; set; }

    }
}
