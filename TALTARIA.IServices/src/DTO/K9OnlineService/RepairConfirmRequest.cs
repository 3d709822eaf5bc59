/*
 * Confirms a repair order with a session ID, order ID, confirm result and BePayComplete, all
 * strings, so BePayComplete is not a bool.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class RepairConfirmRequest
    {
        [DataMember]
        public string UserSessionID { get; set; }
        [DataMember]
        public string RepairOrderID { get; set; }
        [DataMember]
        public string ConfirmResult { get; set; }
        [DataMember]
        public string BePayComplete { get; set; }
    }
}
