/*
 * Bundles a list of escalationContext entries, an issue type code, a note and a list of attachment
 * items into one data contract; both lists stay null until a caller sets them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class CreateGeneralEscalation
    {
        [DataMember]
        public IList<escalationContext> escalationContextList { get; set; }
        [DataMember]
        public string issueTypeCode { get; set; }       
        [DataMember]
        public string note { get; set; }       
        [DataMember]
        public IList<attachment> attachmentList { get; set; }

    }
}
