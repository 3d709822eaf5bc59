using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Return order shipment data from the partner: the address, the order and shipment numbers,
    /// and the part lines.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GSXRestAPI_ReturnOrderShipmentPartnerResponseInfo
    {
        /// <summary>
        /// address city
        /// </summary>
        [DataMember]
        public string address_city { get; set; }

        /// <summary>
        /// address countryCode
        /// </summary>
        [DataMember]
        public string address_countryCode { get; set; }

        /// <summary>
        /// address postalCode
        /// </summary>
        [DataMember]
        public string address_postalCode { get; set; }

        /// <summary>
        /// address name
        /// </summary>
        [DataMember]
        public string address_name { get; set; }

        /// <summary>
        /// address type
        /// </summary>
        [DataMember]
        public string address_type { get; set; }

        /// <summary>
        /// address line 1
        /// </summary>
        [DataMember]
        public string address_line1 { get; set; }

        /// <summary>
        /// order number
        /// </summary>
        [DataMember]
        public string orderId { get; set; }

        /// <summary>
        /// list of shipment lines with device and part data
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_ReturnOrderShipmentLineResponse> parts { get; set; }

        /// <summary>
        /// shipment number
        /// </summary>
        [DataMember]
        public string shipmentNumber { get; set; }
    }
}
