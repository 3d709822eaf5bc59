using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairDetailRequest_device - response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairDetailRequest_device
    {
        /// <summary>
        /// Property 1, purchaseDate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string purchaseDate { get; set; }

        /// <summary>
        /// Property 2, configuration_hardDiskSize
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string configuration_hardDiskSize { get; set; }

        /// <summary>
        /// Property 3, configuration_osVersion
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string configuration_osVersion { get; set; }

        /// <summary>
        /// Property 4, configuration_ramSize
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string configuration_ramSize { get; set; }

        /// <summary>
        /// Property 5, referenceNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string referenceNumber { get; set; }

        /// <summary>
        /// Property 6, identifiers
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public GSXRestAPI_RepairDetailRequest_DeviceIdentifiers identifiers { get; set; }

        /// <summary>
        /// Property 7, configDescription
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string configDescription { get; set; }

        /// <summary>
        /// Property 8, slaGroup
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string slaGroup { get; set; }

        /// <summary>
        /// Property 9, productName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string productName { get; set; }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRestAPI_RepairDetailRequest_device()
        {
            // Fields stay null until assigned, including identifiers. Callers must check
            // identifiers for null before reading serial or imei from it. The constructor is
            // skipped on deserialization, so creating a nested object here would only help locally
            // built instances.
            ;
        }
    }
}
