/*
 * Wraps a single ReservationResponse with its transactionId and any faults, and response and
 * faults can each be null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class ReservationResult
    {
        [DataMember]
        public string transactionId { get; set; }

        [DataMember]
        public IList<GSXRestFault> faults { get; set; }

        [DataMember]
        public ReservationResponse response { get; set; }
    }
}
