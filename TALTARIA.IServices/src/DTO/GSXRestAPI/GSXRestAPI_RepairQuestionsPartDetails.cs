using System;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairQuestionsPartDetails - object to submit to GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairQuestionsPartDetails
    {
        /// <summary>
        /// Property 1, number
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string number { get; set; }

        /// <summary>
        /// Property 2, componentIssue
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public GSXRestAPI_RepairQuestionsPartComponentIssue componentIssue { get; set; }

        /// <summary>
        /// Property 3, coverageOption
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string coverageOption { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRestAPI_RepairQuestionsPartDetails()
        {
            // componentIssue and coverageOption stay null until set. number holds the part number
            // as text.
            ;
        }
    }
}
