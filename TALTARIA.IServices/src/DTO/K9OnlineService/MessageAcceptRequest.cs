/*
 * Query for accept messages by node and by two time windows, one for take time and one for accept
 * time.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class MessageAcceptRequest
    {
        [DataMember]
        public string UserSessionID { get; set; }
        [DataMember]
        public string AcceptNode { get; set; }
        /// <summary>
        /// The range bounds are strings, so this contract fixes no format for them.
        /// </summary>
        [DataMember]
        public string TakeTimeStart { get; set; }
        [DataMember]
        public string TakeTimeEnd { get; set; }
        [DataMember]
        public string AcceptTimeStart { get; set; }
        [DataMember]
        public string AcceptTimeEnd { get; set; }
    }
}
