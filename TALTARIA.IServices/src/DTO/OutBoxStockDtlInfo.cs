using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 移货单字表传输类
    /// </summary>
    [Serializable]
    [DataContract]
    public class OutBoxStockDtlInfo
    {
        /// <summary>
        /// 移货字表序列ID
        /// </summary>
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }
        /// <summary>
        /// 移货表序列ID
        /// </summary>
        [DataMember]
        [Display(Name = "主表ID")]
        public int OutBoxStockID { get; set; }
        /// <summary>
        /// 出库单字表ID
        /// </summary>
        [DataMember]
        [Display(Name = "出库单字表ID")]
        public int OutStockDtlID { get; set; }
        /// <summary>
        /// 出库数
        /// </summary>
        [DataMember]
        [Display(Name = "出库数量")]
        public int OutStockNum { get; set; }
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
        /// 产品代码
        /// </summary>
        [DataMember]
        public string ProductCode { get; set; }
        /// <summary>
        /// 产品品牌
        /// </summary>
        [DataMember]
        public string ProductBrand { get; set; }
        /// <summary>
        /// 产品IMEI
        /// </summary>
        [DataMember]
        public string IMEI { get; set; }
        /// <summary>
        /// 产品MSN
        /// </summary>
        [DataMember]
        public string MSN { get; set; }
        /// <summary>
        /// 出库类型名称
        /// </summary>
        [DataMember]
        [Display(Name = "出库类型")]
        public string OutTypeTypeName { get; set; }
        /// <summary>
        /// 出库仓库名称
        /// </summary>
        [DataMember]
        [Display(Name = "出库仓库")]
        public string OutStockDepot { get; set; }
        /// <summary>
        /// 出库单价
        /// </summary>
        [DataMember]
        [Display(Name = "单价")]
        public decimal Price { get; set; }
        /// <summary>
        /// 出库金额
        /// </summary>
        [DataMember]
        [Display(Name = "金额")]
        public decimal Total { get; set; }
        /// <summary>
        /// 出库单号
        /// </summary>
        [DataMember]
        [Display(Name = "出库单号")]
        public string OutStockNo { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public string Remark { get; set; }
    }
}
