/*
 * Search criteria for booking-accept log entries, adding the repair serial number, error text and
 * update time to FindRequest.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class BookingAcceptLogFindRequest : FindRequest
    {
        [DataMember]
        public string RepairSerialNo { get; set; }

        [DataMember]
        public string ErrorMessage { get; set; }

        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
