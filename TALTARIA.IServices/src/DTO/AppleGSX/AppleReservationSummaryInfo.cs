/*
 * Holds the short view of a reservation: its id, date, status, case, reported issue, and the
 * customer's name and email.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class AppleReservationSummaryInfo
    {
        [DataMember]
        public string reservationId { get; set; }

        /// <summary>
        /// reservationDate is a non-nullable DateTime, so an unset date reads as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public DateTime reservationDate { get; set; }

        [DataMember]
        public string currentStatus { get; set; }

        /// <summary>
        /// CaseID is Pascal-cased while its neighbours are not, and each member serializes under
        /// its own spelling.
        /// </summary>
        [DataMember]
        public string CaseID { get; set; }

        [DataMember]
        public string issueReported { get; set; }

        [DataMember]
        public string customer { get; set; }

        [DataMember]
        public string emailId { get; set; }
    }
}
