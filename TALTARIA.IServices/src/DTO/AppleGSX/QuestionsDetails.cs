using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary> 引导流程提交(反序列化)对象 </summary>
    [Serializable]
    [DataContract]
    public class QuestionsDetails
    {
        /// <summary>模板ID</summary>
        [DataMember]
        public string templateId { get; set; }
        /// <summary>树ID </summary>
        [DataMember]
        public string treeId { get; set; }
        /// <summary>问题ID</summary>
        [DataMember]
        public string questionId { get; set; }
        /// <summary>答案ID </summary>
        [DataMember]
        public answer answer { get; set; }
    }
}
