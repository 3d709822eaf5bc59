using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairSummaryReponseInfo - response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairSummaryReponseInfo
    {
        /// <summary>
        /// Property 1, acPlusIncidentConsumed    
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public bool acPlusIncidentConsumed { get; set; }

        /// <summary>
        /// Property 2, repairStatus
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairStatus { get; set; }

        /// <summary>
        /// Property 3, repairStatusDescription
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairStatusDescription { get; set; }

        /// <summary>
        /// Property 4, purchaseOrderNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string purchaseOrderNumber { get; set; }

        /// <summary>
        /// Property 5, repairType
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairType { get; set; }

        /// <summary>
        /// Property 6, repairCreateDate
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairCreateDate { get; set; }

        /// <summary>
        /// Property 7, repairId
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairId { get; set; }

        /// <summary>
        /// Property 8, customer
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string customer { get; set; }

        /// <summary>
        /// Property 9,componentIssues
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string componentIssues { get; set; }

        /// <summary>
        /// Property 10, parts
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string parts { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRestAPI_RepairSummaryReponseInfo()
        {
            // customer, componentIssues and parts are plain strings here, not the list or object
            // types used in the detail response. Callers therefore get raw text and must parse it
            // themselves. acPlusIncidentConsumed reads false when absent. repairCreateDate is text
            // and is not parsed.
            ;
        }
    }
}
