/*
 * Holds one reservation as plain data: identifiers, status, device and issue fields, customer
 * contact and address, and a customer-notification flag with its time. There is no method or child
 * list, so any status change is made by outside code writing these properties.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using TALTARIA.Models.Stocks;
using TALTARIA.Models.SystemManage;
using System;

namespace TALTARIA.Models.Business
{
    public class AppleReservation
    {
        public int ID { get; set; }
        public Node Node { get; set; }
        public string reservationId { get; set; }
        public string shipToCode { get; set; }
        public string currentStatus { get; set; }
        public DateTime createdDate { get; set; }
        public DateTime modifiedDate { get; set; }
        public string serialNumber { get; set; }
        public string productCode { get; set; }
        public string issueReported { get; set; }
        public string caseId { get; set; }
        public string dispatchId { get; set; }
        public bool late { get; set; }
        /// <summary>
        /// reservationDate, createdDate and modifiedDate are non-nullable, so an unset one reads as
        /// DateTime.MinValue. storeTimeZone is a separate string, and nothing here converts the
        /// times by it.
        /// </summary>
        public DateTime reservationDate { get; set; }
        public string cancelReason { get; set; }
        public string emailLanguageCode { get; set; }
        public string storeTimeZone { get; set; }
        public string customer { get; set; }
        public string emailId { get; set; }
        public string governmentId { get; set; }
        public string phoneNumber { get; set; }
        public string addressLine1 { get; set; }
        public string addressLine2 { get; set; }
        public string city { get; set; }
        public string county { get; set; }
        public string state { get; set; }
        public string country { get; set; }
        public string postalCode { get; set; }
        public string notes { get; set; }
        /// <summary>
        /// Status history is one string rather than a list, so earlier statuses exist only in
        /// whatever text callers store.
        /// </summary>
        public string statusHistory { get; set; }
        public bool BeNotifyCustomer { get; set; }
        public DateTime NotifyCustomerTime { get; set; }
    }
}
