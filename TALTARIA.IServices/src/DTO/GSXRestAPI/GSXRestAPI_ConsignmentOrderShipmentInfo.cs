/*
 * Describes a consignment order shipment: the order id, carrier code, tracking number, shipTo and
 * the GSXRestAPI_Parts list shipped, each a DataMember serialized under its property name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_ConsignmentOrderShipmentInfo
    {
        #region Properties

        [DataMember]
        public string orderId { get; set; }

        [DataMember]
        public string carrierCode { get; set; }

        [DataMember]
        public IList<GSXRestAPI_Parts> parts { get; set; }

        [DataMember]
        public string trackingNumber { get; set; }

        [DataMember]
        public string shipTo { get; set; }
        #endregion
    }
}
