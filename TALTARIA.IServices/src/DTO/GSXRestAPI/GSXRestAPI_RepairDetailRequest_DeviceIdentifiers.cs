using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairDetailRequest_DeviceIdentifiers, response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairDetailRequest_DeviceIdentifiers
    {
        /// <summary>
        /// Property 1, meid
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string meid { get; set; }

        /// <summary>
        /// Property 2, imei2
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string imei2 { get; set; }

        /// <summary>
        /// Property 3, serial
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string serial { get; set; }

        /// <summary>
        /// Property 4, imei
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string imei { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRestAPI_RepairDetailRequest_DeviceIdentifiers()
        {
            // Any of the four identifiers may be null. A device can carry a serial with no imei,
            // or the reverse, so lookups should not assume one of them is present.
            ;
        }
    }
}
