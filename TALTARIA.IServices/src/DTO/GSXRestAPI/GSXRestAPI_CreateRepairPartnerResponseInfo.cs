/*
 * Returns the id of a created repair together with a GSXRestAPI_RepairOutcome that holds an action
 * and its reasons.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_CreateRepairPartnerResponseInfo
    {
        [DataMember]
        public string repairId { get; set; }

        [DataMember]
        public GSXRestAPI_RepairOutcome outcome { get; set; }
    }
}
