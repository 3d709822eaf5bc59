/*
 * Describes one bulk return shipment: carrier code and tracking number, box dimensions and
 * estimated weight, notes and nota fiscal number, and the parts it contains.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class BulkPartsRegistrationInfo
    {
        [DataMember]
        public string carrierCode { get; set; }

        [DataMember]
        public string trackingNumber { get; set; }

        /// <summary>
        /// Dimensions and weight are strings, so nothing here checks that they are numeric or
        /// states their units.
        /// </summary>
        [DataMember]
        public string length { get; set; }

        [DataMember]
        public string width { get; set; }

        [DataMember]
        public string height { get; set; }

        [DataMember]
        public string estimatedTotalWeight { get; set; }

        [DataMember]
        public string notes { get; set; }

        [DataMember]
        public string notaFiscalNumber { get; set; }

        /// <summary>
        /// The parts list is null until it is assigned, so readers must check it before iterating.
        /// </summary>
        [DataMember]
        public IList<BulkReturnRequestPartInfo> BulkReturnRequestPartInfos { get; set; }
    }
}
