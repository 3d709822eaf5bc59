/*
 * Wraps a slots response with its transactionId and any faults, in the same shape as
 * ReservationResult and ReservationSummaryResult.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class AvailableSlotsResult
    {
        [DataMember]
        public string transactionId { get; set; }

        /// <summary>
        /// Both faults and response may be null, and nothing here makes them exclusive.
        /// </summary>
        [DataMember]
        public IList<GSXRestFault> faults { get; set; }

        [DataMember]
        public AvailableSlotsResponse response { get; set; }
    }
}
