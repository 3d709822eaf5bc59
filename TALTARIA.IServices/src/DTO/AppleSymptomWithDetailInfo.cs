/*
 * Holds one symptom entry, keyed by device type, EEE code and symptom code, together with its
 * description. It carries the related AppleIssueInfo items, so a caller receives the symptom and
 * its issues in one object.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class AppleSymptomWithDetailInfo
    {
        [DataMember]
        public int ID
        {
            get;
            set;
        }

        [DataMember]
        public string DeviceType
        {
            get;
            set;
        }

        [DataMember]
        public string EEECode
        {
            get;
            set;
        }

        [DataMember]
        public string SymptomCode
        {
            get;
            set;
        }

        [DataMember]
        public string SymptomDesc
        {
            get;
            set;
        }

        /// <summary>
        /// Null when unset, which is distinct from a symptom with no issues.
        /// </summary>
        [DataMember]
        public IEnumerable<AppleIssueInfo> AppleIssueInfos
        {
            get;
            set;
        }
    }
}
