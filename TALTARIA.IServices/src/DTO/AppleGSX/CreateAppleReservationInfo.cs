/*
 * Gathers what a reservation request needs: the chosen slot and item identifiers, the customer's
 * contact details, the reported issue, the device serial number and a note, all as unchecked
 * strings.
 */
using System;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// No member is marked IsRequired, so deserialization accepts input with any of them missing
    /// and leaves those properties null.
    /// </summary>
    [DataContract]
    [Serializable]
    public class CreateAppleReservationInfo
    {
        /// <summary>
        /// 预约方式
        /// </summary>
        [DataMember()]
        public System.String reservationType
        { get; set; }

        /// <summary>
        /// 所选维修项纠错ID
        /// </summary>
        [DataMember()]
        public System.String correlationId
        { get; set; }

        /// <summary>
        /// 所选维修项ID
        /// </summary>
        [DataMember()]
        public System.String productCode
        { get; set; }

        /// <summary>
        /// 预约时间
        /// </summary>
        [DataMember()]
        public System.String reservationDate
        { get; set; }

        /// <summary>
        /// The same contact fields as ReservationCustomer, but placed directly on the request
        /// rather than nested, and with no address.
        /// </summary>
        [DataMember()]
        public System.String firstName
        { get; set; }

        [DataMember()]
        public System.String lastName
        { get; set; }

        /// <summary>
        /// Kept as a string, so leading zeros and any prefix survive unchanged.
        /// </summary>
        [DataMember()]
        public System.String phoneNumber
        { get; set; }

        [DataMember()]
        public System.String emailLanguageCode
        { get; set; }

        [DataMember()]
        public System.String emailId
        { get; set; }

        /// <summary>
        /// Free text with no length or content check applied here.
        /// </summary>
        [DataMember()]
        public System.String issueReported
        { get; set; }

        [DataMember()]
        public System.String serialNumber
        { get; set; }

        /// <summary>
        /// Text with no format check made here.
        /// </summary>
        [DataMember()]
        public System.String governmentId
        { get; set; }

        /// <summary>
        /// 预约备注
        /// </summary>
        [DataMember()]
        public System.String note
        { get; set; }
    }
}
