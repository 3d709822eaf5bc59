/*
 * Reply with an int Code, a Message and a Data string; unlike the other responses, its code is
 * numeric.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class ReceiveRepairInfoResponse
    {
        [DataMember]
        public int Code { get; set; }
        [DataMember]
        public string Message { get; set; }
        [DataMember]
        public string Data { get; set; }
    }
}
