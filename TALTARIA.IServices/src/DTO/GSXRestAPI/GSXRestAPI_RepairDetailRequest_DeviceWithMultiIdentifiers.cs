using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairDetailRequest_DeviceWithMultiIdentifiers, response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairDetailRequest_DeviceWithMultiIdentifiers
    {
        /// <summary>
        /// Property 1, identifiers
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public GSXRestAPI_RepairDetailRequest_DeviceIdentifiers identifiers { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRestAPI_RepairDetailRequest_DeviceWithMultiIdentifiers()
        {
            // Wraps a single identifiers object, which stays null until set. A missing element in
            // a received message also leaves it null, since deserialization skips this
            // constructor.
            ;
        }
    }
}
