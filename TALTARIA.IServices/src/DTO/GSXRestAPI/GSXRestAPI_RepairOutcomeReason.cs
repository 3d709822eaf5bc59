/*
 * Gives one outcome reason: a type, its messages as a single string rather than a list, and the
 * repair options offered as GSXRestAPI_EligibleOption entries.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_RepairOutcomeReason
    {
        [DataMember]
        public string type { get; set; }

        [DataMember]
        public string messages { get; set; }

        [DataMember]
        public IList<GSXRestAPI_EligibleOption> repairOptions { get; set; }
    }
}
