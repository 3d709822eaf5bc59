/*
 * Holds one reservation in flat form, linked to a NodeID: its status and dates, the device and
 * reported issue, case and dispatch references, the customer's contact and address, and whether
 * and when the customer was notified. Unlike ReservationResponse, this type keeps customer, notes
 * and statusHistory as single strings and its dates as DateTime values. Copying between the two
 * types therefore needs parsing and flattening.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class AppleReservationInfo
    {
        /// <summary>
        /// ID and NodeID are ints, so they default to 0 when unset.
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int NodeID { get; set; }

        [DataMember]
        public string NodeNames { get; set; }

        /// <summary>
        /// No DataMember sets a Name, so each lower-case property serializes exactly as spelled,
        /// and renaming one changes the contract clients see.
        /// </summary>
        [DataMember]
        public string reservationId { get; set; }

        [DataMember]
        public string shipToCode { get; set; }

        [DataMember]
        public string currentStatus { get; set; }

        /// <summary>
        /// createdDate, modifiedDate, reservationDate and NotifyCustomerTime are non-nullable, so
        /// an absent value is DateTime.MinValue. The zone is carried separately in storeTimeZone
        /// rather than in the dates.
        /// </summary>
        [DataMember]
        public DateTime createdDate { get; set; }

        [DataMember]
        public DateTime modifiedDate { get; set; }

        [DataMember]
        public string serialNumber { get; set; }

        [DataMember]
        public string productCode { get; set; }

        [DataMember]
        public string issueReported { get; set; }

        [DataMember]
        public string caseId { get; set; }

        [DataMember]
        public string dispatchId { get; set; }

        [DataMember]
        public bool late { get; set; }

        [DataMember]
        public DateTime reservationDate { get; set; }

        [DataMember]
        public string cancelReason { get; set; }

        [DataMember]
        public string emailLanguageCode { get; set; }

        [DataMember]
        public string storeTimeZone { get; set; }

        [DataMember]
        public string customer { get; set; }

        [DataMember]
        public string emailId { get; set; }

        [DataMember]
        public string governmentId { get; set; }

        [DataMember]
        public string phoneNumber { get; set; }

        [DataMember]
        public string addressLine1 { get; set; }

        [DataMember]
        public string addressLine2 { get; set; }

        [DataMember]
        public string city { get; set; }

        [DataMember]
        public string county { get; set; }

        [DataMember]
        public string state { get; set; }

        [DataMember]
        public string country { get; set; }

        [DataMember]
        public string postalCode { get; set; }

        [DataMember]
        public string notes { get; set; }

        /// <summary>
        /// The history is one string here, whereas ReservationResponse keeps a list of
        /// ReservationStatusHistory entries.
        /// </summary>
        [DataMember]
        public string statusHistory { get; set; }

        /// <summary>
        /// BeNotifyCustomer defaults to false and NotifyCustomerTime to DateTime.MinValue, and
        /// nothing in this class ties the two together.
        /// </summary>
        [DataMember]
        public bool BeNotifyCustomer { get; set; }

        [DataMember]
        public DateTime NotifyCustomerTime { get; set; }
    }
}
