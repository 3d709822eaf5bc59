/*
 * Search criteria for sale bills. It adds text filters, three today/negative/limit switches, a
 * list of progress values and the login node names to what FindRequest carries.
 */
using System;
using TALTARIA.IServices.DTO;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class SaleBillFindRequest : FindRequest
    {
        [DataMember]
        public string SerialNo { get; set; }

        [DataMember]
        public string Filler { get; set; }

        [DataMember]
        public string ProductNames { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string Customer { get; set; }

        [DataMember]
        public string CustomerMobile { get; set; }

        [DataMember]
        public bool IsTodayFill { get; set; }

        [DataMember]
        public bool IsTodayApprove { get; set; }

        [DataMember]
        public bool IsNegative { get; set; }

        /// <summary>
        /// Progresses can be null, empty or hold duplicates. How each case is treated is decided by
        /// the code that applies the filter.
        /// </summary>
        [DataMember]
        public IList<String> Progresses { get; set; }

        [DataMember]
        public string LoginNodeNames { get; set; }

        [DataMember]
        public bool IsLimit60 { get; set; }
    }
}
