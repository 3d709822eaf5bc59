/*
 * Query for WeChat accept records by AcceptNode, NodeTell, an accept time range and Progress, all
 * as strings.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class WeChatAcceptRequest
    {
        [DataMember]
        public string UserSessionID { get; set; }
        [DataMember]
        public string AcceptNode { get; set; }
        [DataMember]
        public string NodeTell { get; set; }
        /// <summary>
        /// The bounds are strings, so this contract fixes no date format.
        /// </summary>
        [DataMember]
        public string AcceptTimeStart { get; set; }
        [DataMember]
        public string AcceptTimeEnd { get; set; }
        [DataMember]
        public string Progress { get; set; }
    }
}
