/*
 * One WeChat accept result row, holding the serial number, node, NodeTell, product names, accept
 * time and progress.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class WeChatAcceptResponse
    {
        [DataMember]
        public string SerialNo { get; set; }
        [DataMember]
        public string AcceptNode { get; set; }
        [DataMember]
        public string NodeTell { get; set; }
        [DataMember]
        public string ProductNames { get; set; }
        /// <summary>
        /// AcceptTime is a DateTime, unlike the request's string bounds, and an absent value
        /// deserializes as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime AcceptTime { get; set; }
        [DataMember]
        public string Progress { get; set; }
    }
}
