/*
 * Wraps a ReservationSummaryResponse with its transactionId and fault list, in the same
 * three-member shape as ReservationResult and AvailableSlotsResult.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class ReservationSummaryResult
    {
        [DataMember]
        public string transactionId { get; set; }

        [DataMember]
        public IList<GSXRestFault> faults { get; set; }

        [DataMember]
        public ReservationSummaryResponse response { get; set; }
    }
}
