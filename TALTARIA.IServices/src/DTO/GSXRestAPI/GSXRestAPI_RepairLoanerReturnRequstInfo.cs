using System;
using System.Collections.Generic;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Data transfer object
    /// 
    /// GSXRestAPI_RepairLoanerReturnRequstInfo, object to submit to GSX (Repair API)
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract]
    public class GSXRestAPI_RepairLoanerReturnRequstInfo
    {
        /// <summary>
        /// Property 1, attachments
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public IList<GSXRestAPI_UpdateRepairAttachment> attachments { get; set; }

        /// <summary>
        /// Property 2, eventNumber
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string eventNumber { get; set; }

        /// <summary>
        /// Property 3, vmiStatus
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string vmiStatus { get; set; }

        /// <summary>
        /// Property 4, repairId
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public string repairId { get; set; }

        /// <summary>
        /// Property 5, componentIssue
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public GSXRestAPI_RepairLoanerReturnComponentIssue componentIssue { get; set; }

        /// <summary>
        /// Property 6, dispositionCode
        /// </summary>
         [System.Runtime.Serialization.DataMember]
        public string dispositionCode { get; set; }

        /// <summary>
        /// attachments stays null rather than empty, and componentIssue stays null until a caller
        /// creates one. Both are sent as set, with no check made here.
        /// </summary>
        public GSXRestAPI_RepairLoanerReturnRequstInfo()
        {
            // The empty body means no member gets a default. Any required field must be filled in
            // by the caller before the request is sent.
            ;
        }
    }
}
