/*
 * Models a repair's question set as a tree of templates, trees, questions and answers. Each answer
 * can carry its own list of follow-up questions. Because answers and questions refer to each
 * other, the nesting can go as deep as the data makes it. Code walking it has to recurse or loop
 * until an answer's question list is null or empty.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_FetchQuestionsResponseInfo
    {
        [DataMember]
        public IList<GSXRestAPI_PartnerResponseQuestionDetails> questionDetails { get; set; }
        [DataMember]
        public string message { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_PartnerResponseQuestionDetails
    {
        [DataMember]
        public string templateId { get; set; }
        [DataMember]
        public IList<GSXRestAPI_PartnerResponseTree> trees { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_PartnerResponseTree
    {
        [DataMember]
        public string treeId { get; set; }
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public IList<GSXRestAPI_PartnerResponseQuestion> questions { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_PartnerResponseQuestion
    {
        [DataMember]
        public string questionId { get; set; }
        [DataMember]
        public string answerType { get; set; }
        [DataMember]
        public string questionPhrase { get; set; }
        /// <summary>
        /// The boolean and the string flag are separate members with different names and types, and
        /// nothing here keeps them in step.
        /// </summary>
        [DataMember]
        public bool optional { get; set; }
        [DataMember]
        public string isOptional { get; set; }
        [DataMember]
        public string id { get; set; }
        [DataMember]
        public List<GSXRestAPI_PartnerResponseAnswer> answers { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_PartnerResponseAnswer
    {
        [DataMember]
        public string answerId { get; set; }
        [DataMember]
        public string answerPhrase { get; set; }
        /// <summary>
        /// This reference back to the question type makes the structure recursive. The list stays
        /// null until set, which ends the walk on that branch.
        /// </summary>
        [DataMember]
        public List<GSXRestAPI_PartnerResponseQuestion> questions { get; set; }
        [DataMember]
        public string id { get; set; }
    }
}
