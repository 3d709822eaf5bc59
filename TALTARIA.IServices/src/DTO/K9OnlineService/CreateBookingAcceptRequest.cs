/*
 * Request to create a booking for a repair order, sent with a UserSessionID like the one
 * AuthenticateResponse returns. It carries the product, a total price, the fault codes, the
 * customer, the receiver's address, and an FMS name, serial number and fee.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class CreateBookingAcceptRequest
    {
        [DataMember]
        public string UserSessionID { get; set; }
        [DataMember]
        public string RepairOrderID { get; set; }
        [DataMember]
        public string ProductType { get; set; }
        [DataMember]
        public string ProductBrand { get; set; }
        [DataMember]
        public string ProductFamily { get; set; }
        [DataMember]
        public string ProductColor { get; set; }
        /// <summary>
        /// TotalPrice is sent as a string, not a decimal, so nothing here checks the price's format
        /// or value. FMSFee is handled the same way.
        /// </summary>
        [DataMember]
        public string TotalPrice { get; set; }
        /// <summary>
        /// FaultCodeInfos is an auto-property with no default, so it stays null unless a list is
        /// assigned, and the list may also be empty.
        /// </summary>
        [DataMember]
        public IList<BookingAcceptFaultCodeInfo> FaultCodeInfos { get; set; }
        [DataMember]
        public string CustomerName { get; set; }
        [DataMember]
        public string CustomerMobileNo { get; set; }
        [DataMember]
        public string CustomerEmail { get; set; }
        [DataMember]
        public string ReceiverName { get; set; }
        [DataMember]
        public string ReceiverMobileNo { get; set; }
        [DataMember]
        public string ReceiverProvince { get; set; }
        [DataMember]
        public string ReceiverCity { get; set; }
        [DataMember]
        public string ReceiveCityArea { get; set; }
        [DataMember]
        public string ReceiverAddress { get; set; }
        [DataMember]
        public string ReceiverPostcode { get; set; }
        [DataMember]
        public string FMSName { get; set; }
        [DataMember]
        public string FMSSerialNo { get; set; }
        [DataMember]
        public string FMSFee { get; set; }
    }
}
