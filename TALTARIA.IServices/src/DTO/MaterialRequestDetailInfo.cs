using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 物料预领申单明细
    /// </summary>
    [DataContract]
    [Serializable]
    public class MaterialRequestDetailInfo
    {
        /// <summary>
        /// 预配件申领详细ID
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 预配件申领ID
        /// </summary>
        [DataMember]
        public int MaterialRequestID { get; set; }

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
        /// 出库仓库ID
        /// </summary>
        [DataMember]
        public int DepotID { get; set; }

        /// <summary>
        /// 出库仓库名
        /// </summary>
        [DataMember]
        public string DepotNames { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        [DataMember]
        public int ProductID { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public string ProductNames { get; set; }

        /// <summary>
        /// 产品编码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        [DataMember]
        public string ProductType { get; set; }

        /// <summary>
        /// 产品品类
        /// </summary>
        [DataMember]
        public string ProductFamily { get; set; }

        /// <summary>
        /// 产品品牌
        /// </summary>
        [DataMember]
        public string ProductBrand { get; set; }

        /// <summary>
        /// 产品单价
        /// </summary>
        [DataMember]
        public decimal ProductPrice1 { get; set; }

        /// <summary>
        /// 预配件本次申领数量
        /// </summary>
        [DataMember]
        public int ReserveNum { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [DataMember]
        public decimal TotalPrice { get; set; }
    }
}
