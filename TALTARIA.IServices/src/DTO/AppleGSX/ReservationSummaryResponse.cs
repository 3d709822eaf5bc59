/*
 * Lists reservation summaries that share one storeTimeZone, and the reservations list stays null
 * until assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class ReservationSummaryResponse
    {
        [DataMember]
        public IList<ReservationSummary> reservations { get; set; }

        [DataMember]
        public string storeTimeZone { get; set; }
    }
}
