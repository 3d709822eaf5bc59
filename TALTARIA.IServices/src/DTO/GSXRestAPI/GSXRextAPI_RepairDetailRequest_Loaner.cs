using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRextAPI_RepairDetailRequest_Loaner - response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRextAPI_RepairDetailRequest_Loaner
    {
        /// <summary>
        /// Property 1, sequenceNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string sequenceNumber { get; set; }

        /// <summary>
        /// Property 2, returnOrderNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string returnOrderNumber { get; set; }

        /// <summary>
        /// Property 3, carrierUrl
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string carrierUrl { get; set; }

        /// <summary>
        /// Property 4, vmiStatus  
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string vmiStatus { get; set; }

        /// <summary>
        /// Property 5, description
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string description { get; set; }

        /// <summary>
        /// Property 6, netPrice
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string netPrice { get; set; }

        /// <summary>
        /// Property 7, fromConsignedStock
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool fromConsignedStock { get; set; }

        /// <summary>
        /// Property 8, componentIssue_componentCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string componentIssue_componentCode { get; set; }

        /// <summary>
        /// Property 9, componentIssue_reproducibility
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string componentIssue_reproducibility { get; set; }

        /// <summary>
        /// Property 10, componentIssue_issueCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string componentIssue_issueCode { get; set; }

        /// <summary>
        /// Property 11, dispositionCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string dispositionCode { get; set; }

        /// <summary>
        /// Property 12, returnPartReceivedDate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string returnPartReceivedDate { get; set; }

        /// <summary>
        /// Property 13, carrierName
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string carrierName { get; set; }

        /// <summary>
        /// Property 14, loanerDeviceIdentifier_imei
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string loanerDeviceIdentifier_imei { get; set; }

        /// <summary>
        /// Property 15, loanerDeviceIdentifier_serial
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string loanerDeviceIdentifier_serial { get; set; }

        /// <summary>
        /// Property 16, returnStatusCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string returnStatusCode { get; set; }

        /// <summary>
        /// Property 17, returnTrackingNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string returnTrackingNumber { get; set; }

        /// <summary>
        /// Property 18, carrierCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string carrierCode { get; set; }

        /// <summary>
        /// Property 19, partNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string partNumber { get; set; }

        /// <summary>
        /// Property 20, currency
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string currency { get; set; }

        /// <summary>
        /// Property 21, serialized
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool serialized { get; set; }
        
        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRextAPI_RepairDetailRequest_Loaner()
        {
            // fromConsignedStock and serialized read false when absent. netPrice and currency are
            // strings, so amounts are not validated here. The loaner device identifiers are
            // flattened into two string members rather than a nested identifiers object.
            ;
        }
    }
}
