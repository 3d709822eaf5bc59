using System;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairLoanerReturnComponentIssue - object to submit to GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairLoanerReturnComponentIssue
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
        public GSXRestAPI_RepairLoanerReturnComponentIssue()
        {
            // All three codes stay null until set. This class has the same shape as the question
            // component-issue class but is a separate contract type.
            ;
        }
    }
}
