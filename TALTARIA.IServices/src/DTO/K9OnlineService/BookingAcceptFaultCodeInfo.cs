/*
 * One fault entry, a code and its name, as listed in CreateBookingAcceptRequest.FaultCodeInfos.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class BookingAcceptFaultCodeInfo
    {

        [DataMember]
        public string FaultCode { get; set; }
        [DataMember]
        public string FaultNames { get; set; }
    }
}
