using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 价格库存展示类
    /// </summary>
    [DataContract]
    [Serializable]
    public class StockPriceBatchInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }

        /// <summary>
        /// 批次单号
        /// </summary>
        [DataMember]
        [Display(Name = "批次单号")]
        public string BillSerialNo { get; set; }

        /// <summary>
        /// 批次
        /// </summary>
        [DataMember]
        [Display(Name = "批次")]
        public string BatchCode { get; set; }

        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Display(Name = "机构名称")]
        public int NodeID { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        [DataMember]
        [Display(Name = "仓库")]
        public int DepotID { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [DataMember]
        public string DepotNames { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        [DataMember]
        [Display(Name = "产品")]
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
        /// 产品类别
        /// </summary>
        [DataMember]
        public string ProductType { get; set; }

        /// <summary>
        /// 产品子类别
        /// </summary>
        [DataMember]
        public string ProductSubType { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        [DataMember]
        public string ProductBrand { get; set; }

        /// <summary>
        /// 品类
        /// </summary>
        [DataMember]
        public string ProductFamily { get; set; }

        /// <summary>
        /// 单位
        /// </summary>
        [DataMember]
        public string ProductMeasure { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [DataMember]
        public string ProductColor { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        [Display(Name = "数量")]
        public int Quantity { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        [Display(Name = "金额")]
        public decimal CostPrice { get; set; }

        /// <summary>
        /// 总金额
        /// </summary>
        [DataMember]
        [Display(Name = "金额")]
        public decimal Total { get; set; }
    }
}
