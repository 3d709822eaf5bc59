using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 库存调整明细单信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class StockAdjustDtlInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        public Int32 ID { get; set; }

        /// <summary>
        /// 调整单ID
        /// </summary>
        [DataMember]
        public Int32 StockAdjustID { get; set; }

        /// <summary>
        /// 仓库ID
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "仓库不能为空")]
        [Display(Name="仓库")]
        public Int32 DepotID { get; set; }

        /// <summary>
        /// 仓库名称
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "仓库不能为空")]
        [Display(Name = "仓库")]
        public String DepotNames { get; set; }


        /// <summary>
        /// 产品ID
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "产品名称不能为空")]
        [Display(Name = "产品名称")]
        public Int32 ProductID { get; set; }

        /// <summary>
        /// 产品名称
        /// </summary>
        [DataMember]
        public String ProductNames { get; set; }

        /// <summary>
        /// 产品类型
        /// </summary>
        [DataMember]
        public String ProductType { get; set; }

        /// <summary>
        /// 产品子类型
        /// </summary>
        [DataMember]
        public String ProductSubType { get; set; }

        /// <summary>
        /// 产品品牌
        /// </summary>
        [DataMember]
        public String ProductBrand { get; set; }

        /// <summary>
        /// 产品系列
        /// </summary>
        [DataMember]
        public String ProductFamily { get; set; }

        /// <summary>
        /// 产品代码
        /// </summary>
        [DataMember]
        public String ProductCode { get; set; }

        /// <summary>
        /// IMEI
        /// </summary>
        [DataMember]
        [Display(Name="IMEI")]
        public String IMEI { get; set; }

        /// <summary>
        /// MSN
        /// </summary>
        [DataMember]
        [Display(Name="MSN")]
        public String MSN { get; set; }

        /// <summary>
        /// 调整数量
        /// </summary>
        [DataMember]
        [Required(ErrorMessage="调整数量不能为空")]
        [Display(Name="调整数量")]
        public Int32 AdjustAmount { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        [Required(ErrorMessage="金额不能为空")]
        [Display(Name="金额")]
        public Decimal Money { get; set; }

        /// <summary>
        /// 盘点明细单ID
        /// </summary>
        [DataMember]
        public Int32 CheckStockID { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Display(Name="Note")]
        public String Note { get; set; }

    }
}
