/*
 * Code and description pair for one reported issue; the symptom record nests a list of these
 * pairs.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class reportedIssueInfo
    {
        [DataMember]
        public string reportedIssueCode
        {
            get;
            set;
        }
        [DataMember]
        public string reportedIssueDesc
        {
            get;
            set;
        }
    }
}
