/*
 * Describes the reply to flagging a loaner return: a repair id plus an outcome that pairs one
 * action string with a list of typed reasons. The outcome and its reasons list stay null unless
 * the serialized data supplies them.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_LoanerReturnPartnerResponse
    {
        [DataMember]
        public string repairId { get; set; }
        [DataMember]
        public GSXRestAPI_UpdateRepairOutcome outcome { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_UpdateRepairOutcome
    {
        [DataMember]
        public IList<GSXRestAPI_UpdateRepairOutcomeReason> reasons { get; set; }
        [DataMember]
        public string action { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_UpdateRepairOutcomeReason
    {
        [DataMember]
        public string messages { get; set; }
        [DataMember]
        public string type { get; set; }
    }
}
