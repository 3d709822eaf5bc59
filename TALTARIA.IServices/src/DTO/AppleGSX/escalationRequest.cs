/*
 * Carries an escalationId with notes, disposition, a close indicator, escalatedTo, requote status,
 * call result details and attachments, none of them required by this class.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
   public  class escalationRequest
    {
        [DataMember]
        public string escalationId { get; set; }
        /// <summary>
        /// notes is a single string here, while the escalation detail contracts return notes as
        /// lists.
        /// </summary>
        [DataMember]
        public string notes { get; set; }
        [DataMember]
        public string disposition { get; set; }
        [DataMember]
        public string closeIndicator { get; set; }
        [DataMember]
        public string escalatedTo { get; set; }
        [DataMember]
        public string requoteStatus { get; set; }
        [DataMember]
        public string callResult { get; set; }
        [DataMember]
        public string callTimestamp { get; set; }
        [DataMember]
        public string callUserID { get; set; }
        [DataMember]
        public IList<attachment> attachments { get; set; }
    }
}
