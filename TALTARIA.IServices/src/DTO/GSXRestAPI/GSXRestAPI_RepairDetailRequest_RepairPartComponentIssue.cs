using System;
using System.Linq;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairDetailRequest_RepairPartComponentIssue - response from GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairDetailRequest_RepairPartComponentIssue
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
        /// Property 3, issueCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string issueCode { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRestAPI_RepairDetailRequest_RepairPartComponentIssue()
        {
            // All three codes stay null until set. This class has the same shape as the other
            // component-issue classes but is a separate contract type, so the types cannot be
            // swapped on the wire.
            ;
        }
    }
}
