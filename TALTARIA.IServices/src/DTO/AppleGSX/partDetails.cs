using System;
using System.Runtime.Serialization;//windows DTO

namespace TALTARIA.IServices.DTO.AppleGSX
{    
    /// <summary>
    /// 引导流程提交(反序列化)对象
    /// </summary>
    [Serializable]
    [DataContract]
    public class partDetails
    {
        /// <summary>
        /// 配件号
        /// </summary>
        [DataMember]
        public string partNumber
        {
            // Each entry describes one part submitted in the guided flow, keyed by part number and
            // CompTIA category code.
            get;
            set;
        }
        /// <summary>
        /// 大类码
        /// </summary>
        [DataMember]
        public string comptiaCode
        {
            get;
            set;
        }

        /// <summary>
        /// damage:Y/N
        /// </summary>
        [DataMember]
        public string isDamage { get; set; }
    }

}
