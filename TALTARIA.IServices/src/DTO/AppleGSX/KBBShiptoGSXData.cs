/*
 * Holds one part return row keyed by ID: the tracking, return order and purchase order numbers,
 * device serial and IMEI, ship-to, service notification, repair and part details, return status,
 * repair type and box.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class KBBShiptoGSXData
    {
        /// <summary>
        /// Most members share names and string types with BulkReturnRequestPartInfo. ShipTo,
        /// repairType and trackingNumber have no counterpart there, and trackingNumber appears
        /// instead on BulkPartsRegistrationInfo.
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public string trackingNumber { get; set; }

        [DataMember]
        public string returnOrderNumber { get; set; }

        [DataMember]
        public string purchaseOrderNumber { get; set; }

        [DataMember]
        public string repairDevice_serial { get; set; }

        [DataMember]
        public string repairDevice_imei { get; set; }

        [DataMember]
        public string ShipTo { get; set; }

        [DataMember]
        public string serviceNotificationNumber { get; set; }

        [DataMember]
        public string repairId { get; set; }

        [DataMember]
        public string partNumber { get; set; }

        [DataMember]
        public string returnStatusCode { get; set; }

        [DataMember]
        public string repairType { get; set; }

        [DataMember]
        public string boxNumber { get; set; }

        [DataMember]
        public string partDescription { get; set; }
    }
}
