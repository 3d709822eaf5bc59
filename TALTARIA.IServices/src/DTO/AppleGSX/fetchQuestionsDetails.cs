/*
 * Describes one question, keyed by template, tree and question IDs, with its phrase, answer type,
 * mandatory flag and a list of answer items.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class fetchQuestionsDetails
    {
        [DataMember]
        public string templateId { get; set; }
        [DataMember]
        public string treeId { get; set; }
        [DataMember]
        public string questionId { get; set; }
        [DataMember]
        public string questionPhrase { get; set; }
        /// <summary>
        /// isMandatory is a string, so the class does not limit it to true or false.
        /// </summary>
        [DataMember]
        public string isMandatory { get; set; }
        [DataMember]
        public string answerType { get; set; }
        [DataMember]
        public IList<answer> answers { get; set; }
    }
}
