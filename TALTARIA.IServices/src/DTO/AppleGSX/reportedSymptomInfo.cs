/*
 * Symptom code and description with the list of issue code and description pairs under that
 * symptom, which together form a two-level code tree.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class reportedSymptomInfo
    {
        [DataMember]
        public string reportedSymptomCode { get; set; }
        [DataMember]
        public string reportedSymptomDesc { get; set; }

        [DataMember]
        public IList<reportedIssueInfo> reportedIssueInfoList { get; set; }
    }
}
