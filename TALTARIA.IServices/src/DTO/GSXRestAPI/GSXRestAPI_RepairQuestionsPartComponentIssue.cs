using System;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairQuestionsPartComponentIssue - object to submit to GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairQuestionsPartComponentIssue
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
        public GSXRestAPI_RepairQuestionsPartComponentIssue()
        {
            // All three codes stay null until set. This class is used by both the loaner and the
            // part-detail request types.
            ;
        }
    }
}
