using System;
using System.Collections.Generic;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairDetailReponseInfo - response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairDetailReponseInfo
    {
        /// <summary>
        /// Property 1, acPlusIncidentConsumed    
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool acPlusIncidentConsumed { get; set; }

        /// <summary>
        /// Property 2, acPlusCoverage
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string acPlusCoverage { get; set; }

        /// <summary>
        /// Property 3, escalations
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string escalations { get; set; }

        /// <summary>
        /// Property 4, coverageStatusDescription
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string coverageStatusDescription { get; set; }

        /// <summary>
        /// Property 5, notes
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string notes { get; set; }

        /// <summary>
        /// Property 6, attachments
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IList<GSXRestAPI_RepairDetailRequest_Attachment> attachments { get; set; }

        /// <summary>
        /// Property 7, repairTypeCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairTypeCode { get; set; }

        /// <summary>
        /// Property 8, slaGroupDescription
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string slaGroupDescription { get; set; }

        /// <summary>
        /// Property 9, repairClassification
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairClassification { get; set; }

        /// <summary>
        /// Property 10, coverageStatusCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string coverageStatusCode { get; set; }

        /// <summary>
        /// Property 11, repairId
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairId { get; set; }

        /// <summary>
        /// Property 12, serviceNotificationNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string serviceNotificationNumber { get; set; }

        /// <summary>
        /// Property 13, coverageOption
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string coverageOption { get; set; }

        /// <summary>
        /// Property 14, repairTypeDescription
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairTypeDescription { get; set; }

        /// <summary>
        /// Property 15, referenceNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string referenceNumber { get; set; }

        /// <summary>
        /// Property 16, repairStatusCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairStatusCode { get; set; }

        /// <summary>
        /// Property 17, repairStatusDescription
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairStatusDescription { get; set; }

        /// <summary>
        /// Property 18, price_totalAmount
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string price_totalAmount { get; set; }

        /// <summary>
        /// Property 19, price_tax
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string price_tax { get; set; }

        /// <summary>
        /// Property 20, csCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string csCode { get; set; }

        /// <summary>
        /// Property 21, consumerLaw
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string consumerLaw { get; set; }

        /// <summary>
        /// Property 22, technicianId
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string technicianId { get; set; }

        /// <summary>
        /// Property 23, loaners
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IList<GSXRextAPI_RepairDetailRequest_Loaner> loaners { get; set; }

        /// <summary>
        /// Property 24, repairCreatedOnDate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairCreatedOnDate { get; set; }

        /// <summary>
        /// Property 25, purchaseOrderNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string purchaseOrderNumber { get; set; }

        /// <summary>
        /// Property 26, addressCosmeticDamage
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool addressCosmeticDamage { get; set; }

        /// <summary>
        /// Property 27,componentIssues
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IList<GSXRestAPI_RepairDetailRequest_BaseRepairComponentIssue> componentIssues { get; set; }

        /// <summary>
        /// Property 28, parts
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IList<GSXRestAPI_RepairDetailRequest_BaseRepairPart> parts { get; set; }

        /// <summary>
        /// Property 29, messages
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string messages { get; set; }

        /// <summary>
        /// Property 30, invoiceAvailable
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool invoiceAvailable { get; set; }

        /// <summary>
        /// Property 31, device_IMEI
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string device_IMEI { get; set; }

        /// <summary>
        /// Property 32, device_serial
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string device_serial { get; set; }

        /// <summary>
        /// Property 33, device_purchaseDate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string device_purchaseDate { get; set; }

        /// <summary>
        /// Property 34, device_productName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string device_productName { get; set; }

        /// <summary>
        /// Property 35, device_configDescription
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string device_configDescription { get; set; }

        /// <summary>
        /// Property 36, customer_firstName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string customer_firstName { get; set; }

        /// <summary>
        /// Property 37, customer_lastName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string customer_lastName { get; set; }

        /// <summary>
        /// Property 38, customer_primaryPhone
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string customer_primaryPhone { get; set; }

        /// <summary>
        /// Property 39, customer_emailAddress
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string customer_emailAddress { get; set; }

        /// <summary>
        /// Property 40, customer_type
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string customer_type { get; set; }

        /// <summary>
        /// Property 41, customer_companyName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string customer_companyName { get; set; }

        /// <summary>
        /// Property 42, address_line1
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_line1 { get; set; }

        /// <summary>
        /// Property 43, address_line2
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_line2 { get; set; }

        /// <summary>
        /// Property 44, address_line3
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_line3 { get; set; }

        /// <summary>
        /// Property 45, address_line4
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_line4 { get; set; }

        /// <summary>
        /// Property 46, address_type
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_type { get; set; }

        /// <summary>
        /// Property 47, address_city
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_city { get; set; }

        /// <summary>
        /// Property 48, address_street
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_street { get; set; }

        /// <summary>
        /// Property 49, address_countryCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_countryCode { get; set; }

        /// <summary>
        /// Property 50, address_postalCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_postalCode { get; set; }

        /// <summary>
        /// Property 51, address_county
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_county { get; set; }

        /// <summary>
        /// Property 52, address_stateCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string address_stateCode { get; set; }

        /// <summary>
        /// Property 53, closedDate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public DateTime closedDate { get; set; }

        /// <summary>
        /// attachments, loaners, componentIssues and parts are IList members that stay null, not
        /// empty, until assigned. A response without those elements leaves them null, so callers
        /// must check before enumerating. closedDate is a non-nullable DateTime, so a repair with
        /// no closing date reads as DateTime.MinValue rather than null.
        /// </summary>
        public GSXRestAPI_RepairDetailReponseInfo()
        {
            // Nothing is initialised here on purpose, so received and locally built objects start
            // out the same way. Adding empty lists here would change only locally built instances,
            // because the serializer does not call this constructor.
            ;
        }
    }
}
