/*
 * Holds one reservation as a structured reply. Type, queue, status and cancel reason each come as
 * a code plus a description. The product and customer are nested objects, and notes and status
 * history are lists.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class ReservationResponse
    {
        [DataMember]
        public string reservationId { get; set; }

        [DataMember]
        public string reservationTypeDescription { get; set; }

        [DataMember]
        public string shipToCode { get; set; }

        [DataMember]
        public string statusDescription { get; set; }

        [DataMember]
        public string currentStatus { get; set; }

        /// <summary>
        /// createdDate, modifiedDate and reservationDate are strings, unlike the DateTime fields of
        /// AppleReservationInfo, so no format is enforced here. storeTimeZone travels beside them.
        /// </summary>
        [DataMember]
        public string createdDate { get; set; }

        [DataMember]
        public string modifiedDate { get; set; }

        [DataMember]
        public ReservationProduct product { get; set; }

        /// <summary>
        /// late is a bool that defaults to false, so a missing value cannot be told from false.
        /// </summary>
        [DataMember]
        public bool late { get; set; }

        [DataMember]
        public string reservationDate { get; set; }

        [DataMember]
        public string cancelReason { get; set; }

        [DataMember]
        public string queueTypeDescription { get; set; }

        [DataMember]
        public string reservationType { get; set; }

        [DataMember]
        public string queueType { get; set; }

        [DataMember]
        public string cancelReasonDescription { get; set; }

        [DataMember]
        public string emailLanguageCode { get; set; }

        [DataMember]
        public string storeTimeZone { get; set; }

        [DataMember]
        public ReservationCustomer customer { get; set; }

        /// <summary>
        /// notes and statusHistory stay null until assigned, so readers must check them before
        /// iterating.
        /// </summary>
        [DataMember]
        public IList<ReservationNote> notes { get; set; }

        [DataMember]
        public IList<ReservationStatusHistory> statusHistory { get; set; }
    }
}
