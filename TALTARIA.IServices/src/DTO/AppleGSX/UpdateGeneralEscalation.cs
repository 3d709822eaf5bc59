/*
 * Request to update the escalation named by escalationId with new notes, a status and a list of
 * attachment records.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class UpdateGeneralEscalation
    {
        [DataMember]
        public string escalationId { get; set; }
        [DataMember]
        public string notes { get; set; }
        [DataMember]
        public string status { get; set; }
        [DataMember]
        public IList<attachment> attachmentList { get; set; }
    }
}
