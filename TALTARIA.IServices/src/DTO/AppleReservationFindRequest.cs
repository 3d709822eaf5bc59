/*
 * Extends FindRequest with string search fields for reservation ID, serial number, customer, phone
 * number and LoginNodeNames; each is null when unset.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AppleReservationFindRequest: FindRequest
    {
        [DataMember]
        public string reservationId { get; set; }

        [DataMember]
        public string serialNumber { get; set; }

        [DataMember]
        public string customer { get; set; }

        [DataMember]
        public string phoneNumber { get; set; }

        [DataMember]
        public string LoginNodeNames { get; set; }

    }
}
