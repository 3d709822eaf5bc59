using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairDetailRequest_BaseRepairComponentIssue - response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairDetailRequest_BaseRepairComponentIssue
    {
        /// <summary>
        /// Property 1, componentCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string componentCode { get; set; }

        /// <summary>
        /// Property 2, reproducibility
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string reproducibility { get; set; }

        /// <summary>
        /// Property 3, priority
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int priority { get; set; }

        /// <summary>
        /// Property 4, componenttype
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string componentType { get; set; }

        /// <summary>
        /// Property 5, issueCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string issueCode { get; set; }

        /// <summary>
        /// Property 6, componentOrder
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int componentOrder { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRestAPI_RepairDetailRequest_BaseRepairComponentIssue()
        {
            // priority and componentOrder are int, so a missing value reads as 0, not null. Code
            // that sorts by them cannot tell an unset order from a real 0.
            ;
        }
    }
}
