/*
 * Describes one unit by serial number, received date, reported symptom and issue codes and
 * ship-to, with lists of QuestionsDetails and partDetails items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class unitDetail
    {   
        [DataMember]
        public string serialNumber { get; set; }
        [DataMember]
        public string unitReceivedDate { get; set; }
        [DataMember]
        public string reportedSymptomCode { get; set; }
        [DataMember]
        public string reportedIssueCode { get; set; }
        [DataMember]
        public string shipTo { get; set; }
        /// <summary>
        /// Both lists stay null until set, so code that iterates them needs a null check.
        /// </summary>
        [DataMember]
        public IList<QuestionsDetails> QuestionsDetailsList { get; set; }
        [DataMember]
        public IList<partDetails> partDetailsList { get; set; }
    }
}
