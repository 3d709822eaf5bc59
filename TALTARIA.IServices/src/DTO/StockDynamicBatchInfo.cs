using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 库存动态批次
    /// </summary>
    [Serializable]
    [DataContract]
    public class StockDynamicBatchInfo
    {

        /// <summary>
        /// 表ID
        /// </summary>
        [Display(Name = "表ID")]
        [DataMember]
        public int ID { get; set; }
        /// <summary>
        /// 变更单据类型
        /// </summary>
        [Display(Name = "变更单据类型")]
        [DataMember]
        public string BillType { get; set; }
        /// <summary>
        /// 批次单号
        /// </summary>
        [Display(Name = "批次单号")]
        [DataMember]
        public string BillSerialNo { get; set; }
        /// <summary>
        /// 批次
        /// </summary>
        [Display(Name = "批次")]
        [DataMember]
        public string BatchCode { get; set; }
        /// <summary>
        /// 机构编号
        /// </summary>
        [Display(Name = "机构名称")]
        [DataMember]
        public int NodeID { get; set; }
        /// <summary>
        /// 机构
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
        /// <summary>
        /// 仓库编号
        /// </summary>
        [Display(Name = "仓库")]
        [DataMember]
        public int DepotID { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        [DataMember]
        public string DepotNames { get; set; }
        /// <summary>
        /// 产品编号
        /// </summary>
        [Display(Name = "产品")]
        [DataMember]
        public int ProductID { get; set; }
        /// <summary>
        /// 产品
        /// </summary>
        [DataMember]
        public string ProductNames { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        [DataMember]
        public string ProductType { get; set; }

        /// <summary>
        /// 产品子类型
        /// </summary>
        [DataMember]
        public string ProductSubType { get; set; }

        /// <summary>
        /// 产品品牌
        /// </summary>
        [DataMember]
        public string ProductBrand { get; set; }

        /// <summary>
        /// 产品型号
        /// </summary>
        [DataMember]
        public string ProductFamily { get; set; }

        /// <summary>
        /// 产品度量单位
        /// </summary>
        [DataMember]
        public string ProductMeasure { get; set; }

        /// <summary>
        /// 产品颜色
        /// </summary>
        [DataMember]
        public string ProductColor { get; set; }

        /// <summary>
        /// 批次数量
        /// </summary>
        [DataMember]
        public int BatchQuantity { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        public int Quantity { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        public decimal Total { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>        
        [DataMember]
        public DateTime UpdateTime { get; set; }
    }
}
