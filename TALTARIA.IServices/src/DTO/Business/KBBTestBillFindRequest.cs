/*
 * Gathers filter criteria for KBB test bill searches on top of FindRequest. Each flag is a plain
 * bool, so the request cannot express "no preference" except through how the consumer reads false.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.Business
{
    [Serializable]
    [DataContract]
    public class KBBTestBillFindRequest : FindRequest
    {
        [DataMember]
        public string SerialNo { get; set; }

        [DataMember]
        public string GNumber { get; set; }

        [DataMember]
        public bool BeAppeal { get; set; }

        [DataMember]
        public bool BeReturnShipping { get; set; }

        [DataMember]
        public string ReturnShippingNum { get; set; }

        [DataMember]
        public bool BeGSXDeduction { get; set; }

        [DataMember]
        public bool IsTodayFill { get; set; }

        [DataMember]
        public bool IsTodayApprove { get; set; }

        /// <summary>
        /// TestResultOK and TestResultNo are separate flags, so a caller can set both, one or
        /// neither; what each combination filters is decided by the consuming query.
        /// </summary>
        [DataMember]
        public bool TestResultOK { get; set; }

        [DataMember]
        public bool TestResultNo { get; set; }


        [DataMember]
        public bool AppealResult { get; set; }

        [DataMember]
        public IList<string> Progresses { get; set; }
    }
}
