/*
 * Describes one returns update. GSXRestAPI_ReturnsManageInfo holds a bulkReturn string, a shipTo,
 * one shipmentDetails object and a list of parts. Each part identifies its return line by
 * returnOrderNumber, sequenceNumber, overPackId, repairId and partNumber, together with an action
 * string.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_ReturnsManageInfo
    {
        [DataMember]
        public string bulkReturn{ get; set; }

        [DataMember]
        public GSXRestAPI_ReturnsShipmentDetails shipmentDetails { get; set; }

        [DataMember]
        public IList<GSXRestAPI_ReturnsManageParts> parts { get; set; }

        [DataMember]
        public string shipTo { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_ReturnsShipmentDetails
    {
        [DataMember]
        public string notes{ get; set; }

        /// <summary>
        /// Package measurements are four separate strings with no unit field, so the units and
        /// numeric format are whatever the caller supplies.
        /// </summary>
        [DataMember]
        public string packageMeasurements_length{ get; set; }

        [DataMember]
        public string packageMeasurements_width{ get; set; }

        [DataMember]
        public string packageMeasurements_weight{ get; set; }

        [DataMember]
        public string packageMeasurements_height{ get; set; }

        [DataMember]
        public string carrierCode{ get; set; }

        [DataMember]
        public string trackingNumber{ get; set; }

        [DataMember]
        public string notaFiscalNumber{ get; set; }
    }


    [DataContract]
    [Serializable]
    public class GSXRestAPI_ReturnsManageParts
    {
        [DataMember]
        public string returnOrderNumber{ get; set; }

        [DataMember]
        public string overPackId{ get; set; }

        [DataMember]
        public string sequenceNumber{ get; set; }

        /// <summary>
        /// action is a free string per part; the class does not restrict its values.
        /// </summary>
        [DataMember]
        public string action{ get; set; }

        [DataMember]
        public string repairId{ get; set; }

        [DataMember]
        public string partNumber{ get; set; }
    }
}
