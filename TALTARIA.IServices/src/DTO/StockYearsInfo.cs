using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 适应库存查询的库龄展示类
    /// </summary>
    [DataContract]
    [Serializable]
    public class StockYearsInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }

        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Display(Name = "机构")]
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
        /// 起始日期
        /// </summary>
        [DataMember]
        [Display(Name = "起始日期")]
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        [Display(Name = "数量")]
        public int Quantity { get; set; }

        /// <summary>
        /// 库龄
        /// </summary>
        [DataMember]
        [Display(Name = "库龄")]
        public int YearDays { get; set; }
    }
}
