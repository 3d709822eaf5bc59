/*
 * Holds one issue code and its description, tied to a symptom through AppleSymptomID;
 * AppleSymptomPackInfo groups these issues with an AppleSymptomInfo.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AppleIssueInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int AppleSymptomID { get; set; }

        [DataMember]
        public string IssueCode { get; set; }

        [DataMember]
        public string IssueDesc { get; set; }
    }
}
