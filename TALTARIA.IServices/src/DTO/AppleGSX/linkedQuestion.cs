/*
 * Points at a question by its template, tree and question IDs, the same three keys that
 * fetchQuestionsDetails carries.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class linkedQuestion
    {
        [DataMember]
        public string templateId { get; set; }
        [DataMember]
        public string treeId { get; set; }
        [DataMember]
        public string questionId { get; set; }
    }

}
