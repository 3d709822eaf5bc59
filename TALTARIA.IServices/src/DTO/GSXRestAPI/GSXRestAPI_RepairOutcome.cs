/*
 * Pairs a repair action string with a list of GSXRestAPI_RepairOutcomeReason entries;
 * GSXRestAPI_CreateRepairPartnerResponseInfo holds it as its outcome member.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_RepairOutcome
    {
        [DataMember]
        public string action { get; set; }

        [DataMember]
        public IList<GSXRestAPI_RepairOutcomeReason> reasons { get; set; }
    }
}
