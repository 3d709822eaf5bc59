using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 预领申单
    /// </summary>
    [DataContract]
    [Serializable]
    public class MaterialRequestInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }

        /// <summary>
        /// 审核进度
        /// </summary>
        [DataMember]
        public string Progress { get; set; }

        /// <summary>
        /// 填单人
        /// </summary>
        [DataMember]
        public string Filler { get; set; }

        /// <summary>
        /// 填单时间
        /// </summary>
        [DataMember]
        public DateTime FillTime { get; set; }

        /// <summary>
        /// 物料领用人
        /// </summary>
        [DataMember]
        public string Taker { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
    }
}
