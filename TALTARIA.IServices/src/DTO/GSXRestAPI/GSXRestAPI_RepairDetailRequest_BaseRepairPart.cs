using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairDetailRequest_BaseRepairPart, response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairDetailRequest_BaseRepairPart
    {
        /// <summary>
        /// Property 1, kbbDeviceDetail_serial
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string kbbDeviceDetail_serial { get; set; }

        /// <summary>
        /// Property 2, partUsed
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string partUsed { get; set; }

        /// <summary>
        /// Property 3, kgbDeviceDetail_serial
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string kgbDeviceDetail_serial { get; set; }

        /// <summary>
        /// Property 4, orderId
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string orderId { get; set; }

        /// <summary>
        /// Property 5, carrierUrl
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string carrierUrl { get; set; }

        /// <summary>
        /// Property 6, returnStatusReasonCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string returnStatusReasonCode { get; set; }

        /// <summary>
        /// Property 7, description
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string description { get; set; }

        /// <summary>
        /// Property 8, netPrice
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string netPrice { get; set; }

        /// <summary>
        /// Property 9, partType
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string partType { get; set; }

        /// <summary>
        /// Property 10, coverageOption
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string coverageOption { get; set; }

        /// <summary>
        /// Property 11, partNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string partNumber { get; set; }

        /// <summary>
        /// Property 12, pricingOptionDescription
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string pricingOptionDescription { get; set; }

        /// <summary>
        /// Property 13, carrierName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string carrierName { get; set; }

        /// <summary>
        /// Property 14, returnStatusCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string returnStatusCode { get; set; }

        /// <summary>
        /// Property 15, coverageOptionDescription
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string coverageOptionDescription { get; set; }

        /// <summary>
        /// Property 16, imageUrl
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string imageUrl { get; set; }

        /// <summary>
        /// Property 17, returnStatusSubtypeCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string returnStatusSubtypeCode { get; set; }

        /// <summary>
        /// Property 18, returnCarrierName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string returnCarrierName { get; set; }

        /// <summary>
        /// Property 19, relatedSequenceNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string relatedSequenceNumber { get; set; }

        /// <summary>
        /// Property 20, currency
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string currency { get; set; }

        /// <summary>
        /// Property 21, deliveryTrackingNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string deliveryTrackingNumber { get; set; }

        /// <summary>
        /// Property 22, deliveryDate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string deliveryDate { get; set; }

        /// <summary>
        /// Property 23, pricingOption
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string pricingOption { get; set; }

        /// <summary>
        /// Property 24, coverageDescription
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string coverageDescription { get; set; }

        /// <summary>
        /// Property 25, deliveryNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string deliveryNumber { get; set; }

        /// <summary>
        /// Property 26, coverageCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string coverageCode { get; set; }

        /// <summary>
        /// Property 27, serialized
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool serialized { get; set; }

        /// <summary>
        /// Property 28, orderStatusDescription
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string orderStatusDescription { get; set; }

        /// <summary>
        /// propery 29, returnOrderNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string returnOrderNumber { get; set; }

        /// <summary>
        /// Property 30, sequenceNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string sequenceNumber { get; set; }

        /// <summary>
        /// Property 31, typeDescription
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string typeDescription { get; set; }

        /// <summary>
        /// Property 32, fromConsignedStock
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool fromConsignedStock { get; set; }

        /// <summary>
        /// Property 33, componentIssue_componentCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string componentIssue_componentCode { get; set; }

        /// <summary>
        /// property 34, componentIssue_reproducibility
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string componentIssue_reproducibility { get; set; }

        /// <summary>
        /// Property 35, componentIssue_issueCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string componentIssue_issueCode { get; set; }

        /// <summary>
        /// Property 36, componentIssue_previousCompTIA
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string componentIssue_previousCompTIA { get; set; }

        /// <summary>
        /// property 37, billable
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool billable { get; set; }

        /// <summary>
        /// PRoperty 38, returnCarrierCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string returnCarrierCode { get; set; }

        /// <summary>
        /// Property 39, returnPartReceivedDate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string returnPartReceivedDate { get; set; }

        /// <summary>
        /// Property 40, substitutePartNumber;
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string substitutePartNumber { get; set; }

        /// <summary>
        /// Property 41, returnTrackingNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string returnTrackingNumber { get; set; }

        /// <summary>
        /// Property 42, carrierCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string carrierCode { get; set; }

        /// <summary>
        /// Property 43, orderStatusCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string orderStatusCode { get; set; }

        /// <summary>
        /// Property 44, orderStatusDate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string orderStatusDate { get; set; }

        /// <summary>
        /// Property 45, subType
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string subType { get; set; }

        /// <summary>
        /// default constructor
        /// </summary>
        public GSXRestAPI_RepairDetailRequest_BaseRepairPart()
        {
            // The three bool members (serialized, fromConsignedStock, billable) read false when
            // the element is absent, so a received false cannot be told apart from a missing
            // value. Prices, dates and sequence numbers are kept as strings, so no parsing or
            // range check happens here. A malformed amount or date passes through and only fails
            // where a caller converts it. The flattened names, such as componentIssue_issueCode,
            // are separate wire members rather than a nested object. DataContractSerializer orders
            // members alphabetically by default, not by the numbering in these comments, so
            // reordering the declarations does not change the message.
            ;
        }
    }
}
