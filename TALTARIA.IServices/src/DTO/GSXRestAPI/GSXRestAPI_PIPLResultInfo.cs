/*
 * Returns two flags, beCommit and beConsent; because they are bools, an unset value reads as
 * false.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_PIPLResultInfo
    {
        [DataMember]
        public bool beCommit{ get; set; }

        [DataMember]
        public bool beConsent{ get; set; }
    }
}
