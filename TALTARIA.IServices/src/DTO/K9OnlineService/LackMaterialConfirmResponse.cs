/*
 * Reply with a string ResponseType and message, the same shape as ResultResponse.
 */
using System;
using System.Runtime.Serialization; 

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class LackMaterialConfirmResponse
    { 
        [DataMember]
        public string ResponseType { get; set; }
        [DataMember]
        public string ResponseMsg { get; set; }
    }
}
