/*
 * Request carrying a session ID, an FMSSerialNo, the receiver and the receive time, all as
 * strings, so FMReceiveTime has no enforced format.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class ReceiveConfirmRequest
    {
        [DataMember]
        public string UserSessionID { get; set; }
        [DataMember]
        public string FMSSerialNo { get; set; }
        [DataMember]
        public string FMReceiver { get; set; }
        [DataMember]
        public string FMReceiveTime { get; set; }
    }
}
