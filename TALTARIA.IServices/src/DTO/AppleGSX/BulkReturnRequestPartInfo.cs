/*
 * Describes one part in a bulk return: the part and the device it came from, its repair, return
 * and purchase order numbers, the box, the return status and the warehouse name.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class BulkReturnRequestPartInfo
    {
        [DataMember]
        public string partNumber { get; set; }

        /// <summary>
        /// Names such as returnDevice_serial and wareHouseAddress_warehouseName are single flat
        /// strings serialized under the underscored spelling, and there is no nested object behind
        /// them.
        /// </summary>
        [DataMember]
        public string returnDevice_serial { get; set; }

        [DataMember]
        public string partDescription { get; set; }

        [DataMember]
        public string productDescription { get; set; }

        [DataMember]
        public string repairId { get; set; }

        [DataMember]
        public string sequenceNumber { get; set; }

        [DataMember]
        public string returnOrderNumber { get; set; }

        [DataMember]
        public string purchaseOrderNumber { get; set; }

        /// <summary>
        /// batteryNetWeight and returnLabelPrinted are strings, so a weight or a yes/no value
        /// arrives as text and is not checked here.
        /// </summary>
        [DataMember]
        public string batteryNetWeight { get; set; }

        [DataMember]
        public string returnLabelPrinted { get; set; }

        [DataMember]
        public string boxNumber { get; set; }

        [DataMember]
        public string repairDevice_imei { get; set; }

        [DataMember]
        public string repairDevice_serial { get; set; }

        [DataMember]
        public string returnStatusCode { get; set; }

        [DataMember]
        public string serviceNotificationNumber { get; set; }

        [DataMember]
        public string wareHouseAddress_warehouseName { get; set; }
    }
}
