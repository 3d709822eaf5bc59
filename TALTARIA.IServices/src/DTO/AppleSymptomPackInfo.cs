/*
 * Pairs one AppleSymptomInfo with its AppleIssueInfo entries, so a symptom and its issues
 * serialize as one object.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AppleSymptomPackInfo
    {
        [DataMember]
        public AppleSymptomInfo AppleSymptomInfo { set; get; }
        [DataMember]
        public IEnumerable<AppleIssueInfo> AppleIssueInfos { set; get; }
    }
}
