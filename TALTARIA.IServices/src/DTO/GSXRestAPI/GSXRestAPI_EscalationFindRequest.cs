/*
 * Extends FindRequest with one extra criterion, LoginNodeNames, held as a single string.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_EscalationFindRequest : FindRequest
    {
        [DataMember]
        public String LoginNodeNames { get; set; }

    }
}
