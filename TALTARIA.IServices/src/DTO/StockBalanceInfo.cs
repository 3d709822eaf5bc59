using System;
using System.Data.SqlClient;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 库存余额
    /// </summary>
    [Serializable]
    [DataContract]
    public class StockBalanceInfo
    {

        /// <summary>
        /// Carries no [Required], so nothing here is validated as mandatory. Display names serve as
        /// labels; members without one fall back to the property name. Quantities are ints and
        /// money values decimal. UpdateTime is a non-nullable DateTime, so an unset value arrives
        /// as DateTime.MinValue.
        /// </summary>
        [Display(Name = "表ID")]
        [DataMember]
        public int ID { get; set; }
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
        [Display(Name = "仓库名称")]
        [DataMember]
        public int DepotID { get; set; }
        /// <summary>
        /// 仓库
        /// </summary>
        [DataMember]
        public string DepotNames { get; set; }

        /// <summary>
        /// The only depot member without a Display name; false unless the sender sets it.
        /// </summary>
        [DataMember]
        public bool DepotIsAdmIMEI { get; set; }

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
        /// 在途数量
        /// </summary>
        [Display(Name = "在途数量")]
        [DataMember]
        public int WillQuantity { get; set; }
        /// <summary>
        /// 可分配数量
        /// </summary>
        [Display(Name = "可分配数量")]
        [DataMember]
        public int AllowQuantity { get; set; }
        /// <summary>
        /// 锁定数量
        /// </summary>
        [Display(Name = "锁定数量")]
        [DataMember]
        public int LockQuantity { get; set; }
        /// <summary>
        /// 当前成本
        /// </summary>
        [Display(Name = "当前成本")]
        [DataMember]
        public decimal CostPrice { get; set; }
        /// <summary>
        /// 金额
        /// </summary>
        [Display(Name = "金额")]
        [DataMember]
        public decimal Total { get; set; }
        /// <summary>
        /// 在途金额
        /// </summary>
        [Display(Name = "在途金额")]
        [DataMember]
        public decimal WillTotal { get; set; }
        /// <summary>
        /// 修改时间
        /// </summary>
        [Display(Name = "修改时间")]
        [DataMember]
        public DateTime UpdateTime { get; set; }



    }
}
