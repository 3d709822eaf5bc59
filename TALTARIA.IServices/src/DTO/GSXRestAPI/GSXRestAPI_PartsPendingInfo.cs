/*
 * Holds one pending part return as a single flat record. Each address is spread over prefixed
 * properties such as wareHouseAddress_city and vendorAddress_city instead of a nested type, and
 * the two devices are split into returnDevice_ and repairDevice_ pairs of imei and serial. Every
 * member except serializedPart is a string, including dates, price and batteryNetWeight, so
 * consumers parse them as needed. returnOrderNumber, sequenceNumber, repairId, returnType and
 * shipTo match GSXRestAPI_ReturnLabelIdentifier by name and type.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_PartsPendingInfo
    {
        /// <summary>
        /// overpackBoxId is spelled differently from overPackId in GSXRestAPI_ReturnsManageParts,
        /// so copying between the two needs an explicit mapping rather than matching names.
        /// </summary>
        [DataMember]
        public String overpackBoxId{ get; set; }

        /// <summary>
        /// The return device and the repair device each have their own imei and serial, so both
        /// units are recorded separately; either pair may be null.
        /// </summary>
        [DataMember]
        public String returnDevice_imei{ get; set; }

        [DataMember]
        public String returnDevice_serial{ get; set; }

        [DataMember]
        public String returnStatus{ get; set; }

        [DataMember]
        public String expectedReturnDate{ get; set; }

        /// <summary>
        /// Codes come with companion text where one exists, such as returnStatusCode with
        /// returnStatusCodeDescription and repairStatusCode with repairStatusDescription.
        /// returnStatus is a further separate string, and nothing here keeps these consistent.
        /// </summary>
        [DataMember]
        public String coverageStatusCode{ get; set; }

        [DataMember]
        public String repairId{ get; set; }

        [DataMember]
        public String serviceNotificationNumber{ get; set; }

        [DataMember]
        public String coverageOption{ get; set; }

        [DataMember]
        public String repairDevice_imei{ get; set; }

        [DataMember]
        public String repairDevice_serial{ get; set; }

        [DataMember]
        public String carrierName{ get; set; }

        [DataMember]
        public String referenceNumber{ get; set; }

        [DataMember]
        public String returnStatusCode{ get; set; }

        [DataMember]
        public String returnStatusCodeDescription{ get; set; }

        /// <summary>
        /// serializedPart is the only non-string member, so it reads false whenever it was not set.
        /// </summary>
        [DataMember]
        public bool serializedPart{ get; set; }

        [DataMember]
        public String repairStatusCode{ get; set; }

        [DataMember]
        public String repairStatusDescription{ get; set; }

        [DataMember]
        public String price{ get; set; }

        /// <summary>
        /// The date members (expectedReturnDate, returnConfirmedDate, receivedDate,
        /// returnCreatedDate, returnPartReceivedDate, returnUpdatedDate) are raw strings, so
        /// sorting or comparing them requires parsing them in a known format first.
        /// </summary>
        [DataMember]
        public String returnConfirmedDate{ get; set; }

        [DataMember]
        public String receivedDate{ get; set; }

        [DataMember]
        public String issueCode{ get; set; }

        [DataMember]
        public String productDescription{ get; set; }

        [DataMember]
        public String batteryNetWeight{ get; set; }

        [DataMember]
        public String deliveryNumber{ get; set; }

        [DataMember]
        public String returnOrderNumber{ get; set; }

        [DataMember]
        public String sequenceNumber{ get; set; }

        [DataMember]
        public String componentCode{ get; set; }

        [DataMember]
        public String dangerousGoods{ get; set; }

        [DataMember]
        public String repairType{ get; set; }

        [DataMember]
        public String returnLabelPrinted{ get; set; }

        [DataMember]
        public String returnUpdatedDate{ get; set; }

        /// <summary>
        /// The warehouse address is spread over thirteen prefixed strings. These include structured
        /// parts such as city, stateCode, postalCode and countryCode, plus free lines line1 to
        /// line4. Each is independent, so a partial address is possible.
        /// </summary>
        [DataMember]
        public String wareHouseAddress_county{ get; set; }

        [DataMember]
        public String wareHouseAddress_city{ get; set; }

        [DataMember]
        public String wareHouseAddress_postalCode{ get; set; }

        [DataMember]
        public String wareHouseAddress_warehouseName{ get; set; }

        [DataMember]
        public String wareHouseAddress_stateName{ get; set; }

        [DataMember]
        public String wareHouseAddress_street{ get; set; }

        [DataMember]
        public String wareHouseAddress_countryCode{ get; set; }

        [DataMember]
        public String wareHouseAddress_stateCode{ get; set; }

        [DataMember]
        public String wareHouseAddress_countryName{ get; set; }

        [DataMember]
        public String wareHouseAddress_line1{ get; set; }

        [DataMember]
        public String wareHouseAddress_line2{ get; set; }

        [DataMember]
        public String wareHouseAddress_line3{ get; set; }

        [DataMember]
        public String wareHouseAddress_line4{ get; set; }

        [DataMember]
        public String returnCreatedDate{ get; set; }

        [DataMember]
        public String returnPartReceivedDate{ get; set; }

        [DataMember]
        public String bulkReturnId{ get; set; }

        [DataMember]
        public String partDescription{ get; set; }

        [DataMember]
        public String purchaseOrderNumber{ get; set; }

        [DataMember]
        public String returnTrackingNumber{ get; set; }

        [DataMember]
        public String carrierCode{ get; set; }

        [DataMember]
        public String partNumber{ get; set; }

        [DataMember]
        public String invoiceId{ get; set; }

        [DataMember]
        public String returnType{ get; set; }

        [DataMember]
        public String shipTo{ get; set; }

        /// <summary>
        /// The vendor address mirrors the warehouse one, except that companyName and vendorName
        /// replace warehouseName, giving fourteen strings.
        /// </summary>
        [DataMember]
        public String vendorAddress_county{ get; set; }

        [DataMember]
        public String vendorAddress_city{ get; set; }

        [DataMember]
        public String vendorAddress_postalCode{ get; set; }

        [DataMember]
        public String vendorAddress_companyName{ get; set; }

        [DataMember]
        public String vendorAddress_vendorName{ get; set; }

        [DataMember]
        public String vendorAddress_stateName{ get; set; }

        [DataMember]
        public String vendorAddress_street{ get; set; }

        [DataMember]
        public String vendorAddress_countryCode{ get; set; }

        [DataMember]
        public String vendorAddress_stateCode{ get; set; }

        [DataMember]
        public String vendorAddress_countryName{ get; set; }

        [DataMember]
        public String vendorAddress_line1{ get; set; }

        [DataMember]
        public String vendorAddress_line2{ get; set; }

        [DataMember]
        public String vendorAddress_line3{ get; set; }

        [DataMember]
        public String vendorAddress_line4{ get; set; }
    }
}
