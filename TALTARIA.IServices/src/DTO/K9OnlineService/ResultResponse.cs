/*
 * A general outcome pair, a string ResponseType and ResponseMsg, embedded in MessageResultResponse
 * and WeChatResultResponse.
 */
using System;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class ResultResponse
    { 
        [DataMember]
        public string ResponseType { get; set; }
        [DataMember]
        public string ResponseMsg { get; set; }
    }
}
