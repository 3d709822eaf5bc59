/*
 * Describes one component issue with component code, issue code, reproducibility and type strings,
 * plus priority and order integers that read 0 when unset; eligibility requests list it.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_RepairQuestionsComponentIssues
    {
        [DataMember]
        public string componentCode { get; set; }

        [DataMember]
        public string reproducibility { get; set; }

        [DataMember]
        public int priority { get; set; }

        [DataMember]
        public string type { get; set; }

        [DataMember]
        public string issueCode { get; set; }

        [DataMember]
        public int order { get; set; }
    }
}
