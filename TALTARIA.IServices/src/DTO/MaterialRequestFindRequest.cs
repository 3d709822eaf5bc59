using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 呈现物料查询需求
    /// </summary>
    [DataContract]
    [Serializable]
    public class MaterialRequestFindRequest : FindRequest
    {
        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }

        /// <summary>
        /// 受理编号
        /// </summary>
        [DataMember]
        public string AcceptSerialNo { get; set; }

        /// <summary>
        /// 受理压单号
        /// </summary>
        [DataMember]
        public string AcceptPressNo { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductNames { get; set; }

        /// <summary>
        /// 6位码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 是否当天
        /// </summary>
        [DataMember]
        public bool IsToday { get; set; }
    }
}
