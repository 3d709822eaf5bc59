/*
 * Wraps a list of WeChatAcceptResponse rows with a ResultResponse, in the same way
 * MessageResultResponse wraps its rows.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class WeChatResultResponse
    {
        [DataMember]
        public IList<WeChatAcceptResponse> WeChatAcceptInfos { get; set; }
        [DataMember]
        public ResultResponse ResultResponse { get; set; }
    }
}
