/*
 * Holds one line of a consigned-order delivery as a data contract; every property is a DataMember,
 * so each serializes under its own lower-case name, and the int and bool members read 0 or false
 * when never set.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_ConsignedOrderDeliveryLine
    {
        #region Properties

        [DataMember]
        public string number { get; set; }

        [DataMember]
        public int quantityDelivered { get; set; }

        /// <summary>
        /// Stays null, not empty, until a caller or deserializer assigns it.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_DeviceIdentifiers2> devices { get; set; }

        [DataMember]
        public string description { get; set; }

        [DataMember]
        public int quantityAcknowledged { get; set; }

        [DataMember]
        public bool serialized { get; set; }
        #endregion
    }
}
