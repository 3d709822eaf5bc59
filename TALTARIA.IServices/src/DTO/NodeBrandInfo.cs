using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 节点品牌
    /// </summary>
    [Serializable]
    [DataContract]
    public class NodeBrandInfo
    {

        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }


        /// <summary>
        /// 节点ID
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }

        /// <summary>
        /// 节点全名
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }


        /// <summary>
        /// 品牌ID
        /// </summary>
        [DataMember]
        public int BrandID { get; set; }

        /// <summary>
        /// 品牌名称
        /// </summary>
        [DataMember]
        public string BrandNames { get; set; }

        /// <summary>
        /// 授权码
        /// </summary>
        [DataMember]
        public string AccreditCode { get; set; }

        /// <summary>
        /// 服务网点
        /// </summary>
        [DataMember]
        public string ServerName { get; set; }

        /// <summary>
        /// 品牌电话
        /// </summary>
        [DataMember]
        public string BrandPhone { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        public string Remark { get; set; }


        /// <summary>
        /// 修改人
        /// </summary>
        [DataMember]
        public string Modifier { get; set; }

        /// <summary>
        /// 修改时间
        /// </summary>
        [DataMember]
        public DateTime ModifyDate { get; set; }

        /// <summary>
        /// 售达方（家电产品需要）
        /// </summary>
        [DataMember]
        public string SoldTo { get; set; }

        /// <summary>
        /// 上级送达方（家电产品需要）
        /// </summary>
        [DataMember]
        public string UpperShipTo { get; set; }


        /// <summary>
        /// 是否需要预约
        /// </summary>
        [DataMember]
        public bool BeOpenReservation { get; set; }

    }

}
