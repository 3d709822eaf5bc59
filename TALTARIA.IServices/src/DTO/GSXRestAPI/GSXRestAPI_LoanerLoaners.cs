using System;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_LoanerLoaners - object to submit to GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_LoanerLoaners
    {
        /// <summary>
        /// Property 1, partUsed
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string partUsed { get; set; }

        /// <summary>
        /// Property 2, returnStatusCode
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string returnStatusCode { get; set; }

        /// <summary>
        /// Property 3, partNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string partNumber { get; set; }

        /// <summary>
        /// Property 4, fromConsignedStock
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string fromConsignedStock { get; set; }

        /// <summary>
        /// Property 5, device_id
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string device_id { get; set; }

        /// <summary>
        /// Property 6, componentIssue
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public GSXRestAPI_RepairQuestionsPartComponentIssue componentIssue { get; set; }

        /// <summary>
        /// Default constructor
        /// </summary>
        public GSXRestAPI_LoanerLoaners()
        {
            // fromConsignedStock is a string here, unlike the bool of the same name in the
            // response types. A value copied from a response therefore has to be converted.
            // componentIssue stays null until set.
            ;
        }
    }
}
