using System;
using System.Collections.Generic;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairQuestionsRequestInfo - object to submit to GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairQuestionsRequestInfo
    {
        /// <summary>
        /// Property 1, loaners
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IList<GSXRestAPI_LoanerLoaners> loaners { get; set; }

        /// <summary>
        /// Property 2, repairType
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairType { get; set; }

        /// <summary>
        /// Property 3, componentIssues
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IList<GSXRestAPI_RepairQuestionsComponentIssues> componentIssues { get; set; }

        /// <summary>
        /// Property 4, parts
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IList<GSXRestAPI_RepairQuestionsPartDetails> parts { get; set; }

        /// <summary>
        /// Property 5, consumerLaw
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string consumerLaw { get; set; }

        /// <summary>
        /// Property 6, coverageOption
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string coverageOption { get; set; }

        /// <summary>
        /// Property 7, device_id
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string device_id { get; set; }
        
        /// <summary>
        /// loaners, componentIssues and parts stay null until assigned. Callers that add items must
        /// create the lists first.
        /// </summary>
        public GSXRestAPI_RepairQuestionsRequestInfo()
        {
            // No member gets a default, so an unset list goes out as null and not as an empty
            // list.
            ;
        }
    }
}
