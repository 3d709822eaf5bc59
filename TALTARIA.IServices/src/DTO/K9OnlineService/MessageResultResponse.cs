/*
 * Wraps a list of MessageAcceptResponse rows together with a ResultResponse that holds the overall
 * response type and message.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class MessageResultResponse
    {
        [DataMember]
        public IList<MessageAcceptResponse> MessageAcceptInfos { get; set; }
        [DataMember]
        public ResultResponse ResultResponse { get; set; }
    }
}
