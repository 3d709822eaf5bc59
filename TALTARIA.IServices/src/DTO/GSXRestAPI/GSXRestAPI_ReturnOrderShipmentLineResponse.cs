using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// One shipped part line inside a return order shipment.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GSXRestAPI_ReturnOrderShipmentLineResponse
    {
        /// <summary>
        /// recalled part quantity
        /// </summary>
        [DataMember]
        public int quantityRecalled { get; set; }

        /// <summary>
        /// part number
        /// </summary>
        [DataMember]
        public string number { get; set; }

        /// <summary>
        /// part quantity
        /// </summary>
        [DataMember]
        public int quantityShipped { get; set; }

        /// <summary>
        /// list of devices that have part inside
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_DeviceIdentifiers2> devices { get; set; }

        /// <summary>
        /// part description
        /// </summary>
        [DataMember]
        public string description { get; set; }
    }
}
