/*
 * Result of creating a booking: the new BookingAcceptID as a string, plus ResponseType and
 * ResponseMsg describing the outcome.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
   public class CreateBookingAcceptResponse
    {
        [DataMember]
        public string BookingAcceptID { get; set; }
        [DataMember]
        public string ResponseType { get; set; }
        [DataMember]
        public string ResponseMsg { get; set; }
    }
}
