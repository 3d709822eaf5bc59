/*
 * Holds filter criteria for go-to-service order searches on top of FindRequest, and carries data
 * only.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.Business
{
    [Serializable]
    [DataContract]
    public class GoToServiceOrderFindRequest : FindRequest
    {
        [DataMember]
        public IList<string> ProgressesList { get; set; }
        [DataMember]
        public string SerialNo { get; set; }
        [DataMember]
        public string ServiceNo { get; set; }
        /// <summary>
        /// DateTime cannot be null, so unset bounds arrive as DateTime.MinValue.
        /// </summary>
        [DataMember]
        public System.DateTime dtFillerTimeStart { get; set; }
        [DataMember]
        public System.DateTime dtFillerTimeEnd { get; set; }

        [DataMember]
        public bool IsNoTo { get; set; }
    }
}
