using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairDetailRequest_shipment - response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairDetailRequest_shipment
    {
        /// <summary>
        /// Property 1, deviceShipped
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool deviceShipped { get; set; }

        /// <summary>
        /// Property 2, trackingNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string trackingNumber { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRestAPI_RepairDetailRequest_shipment()
        {
            // deviceShipped reads false both when nothing has shipped and when the element is
            // absent. trackingNumber stays null until set.
            ;
        }
    }
}
