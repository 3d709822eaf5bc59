using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.ESB
{
    /// <summary>
    /// ESBFaultCode
    ///1.0.0
    /// </summary>
    [Serializable]
    [DataContract]
    public class ESBFaultCodeInfo
    {

        /// <summary>
        ///Id
        /// </summary>
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        ///机型
        /// </summary>
        [DataMember]
        public string Brand { get; set; }
        /// <summary>
        ///故障类型编码
        /// </summary>
        [DataMember]
        public string FaultType { get; set; }
        /// <summary>
        ///故障编码
        /// </summary>
        [DataMember]
        public string HitchCode { get; set; }
        /// <summary>
        ///故障描述
        /// </summary>
        [DataMember]
        public string FaultNote { get; set; }
        /// <summary>
        ///故障类型
        /// </summary>
        [DataMember]
        public string ESBFaultTypeCode { get; set; }
        /// <summary>
        ///故障项目
        /// </summary>
        [DataMember]
        public string ESBHitchCode { get; set; }
        /// <summary>
        ///操作人
        /// </summary>
        [DataMember]
        public string UpdateUser { get; set; }
        /// <summary>
        ///操作时间
        /// </summary>
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
