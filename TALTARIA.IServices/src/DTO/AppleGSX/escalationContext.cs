/*
 * One context type and ID pair; CreateGeneralEscalation holds a list of these.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class escalationContext
    {
        [DataMember]
        public string contextType { get; set; }
        [DataMember]
        public string contextID { get; set; }
    }
}
