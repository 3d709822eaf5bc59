/*
 * Carries a delivery number, a shipTo value and a list of GSXRestAPI_Parts, each serialized under
 * its property name; nothing here checks that the list is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_ConsignmentDeliveryAcknowledgeInfo
    {
        [DataMember]
        public IList<GSXRestAPI_Parts> parts { get; set; }

        [DataMember]
        public string deliveryNumber { get; set; }

        [DataMember]
        public string shipTo { get; set; }
    }
}
