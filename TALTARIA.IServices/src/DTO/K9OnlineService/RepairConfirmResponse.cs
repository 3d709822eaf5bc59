/*
 * Reply with a string ResponseType and ResponseMsg, the same two members ResultResponse has.
 */
using System;
using System.Runtime.Serialization; 

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class RepairConfirmResponse
    { 
        [DataMember]
        public string ResponseType { get; set; }
        [DataMember]
        public string ResponseMsg { get; set; }
    }
}
