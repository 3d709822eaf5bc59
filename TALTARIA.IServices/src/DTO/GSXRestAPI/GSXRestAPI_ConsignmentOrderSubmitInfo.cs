/*
 * Carries order id, shipTo and a GSXRestAPI_Parts list for a consignment order submit, reusing the
 * part type shared by the shipment, validate and acknowledge contracts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_ConsignmentOrderSubmitInfo
    {
        [DataMember]
        public string orderId { get; set; }

        [DataMember]
        public string shipTo { get; set; }

        [DataMember]
        public IList<GSXRestAPI_Parts> parts { get; set; }
    }
}
