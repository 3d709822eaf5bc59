/*
 * One line of an outbound stock document, holding the parent ID, product ID and descriptive
 * copies, an apply-detail link, device identifiers, quantity, money amounts, a remark and a
 * settlement detail ID. It matches InStockDtlInfo apart from the names Quantity, Total, Price and
 * Remark and the added ApplyDtlID.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class OutStockDtlInfo
    {
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }
        /// <summary>
        /// Holds the ID of the parent header. OutStockPackInfo pairs one OutStockInfo with a list
        /// of these lines.
        /// </summary>
        [DataMember]
        [Display(Name = "主表ID")]
        public int OutStockID { get; set; }
        [DataMember]
        [Display(Name = "产品")]
        public int ProductID { get; set; }

        /// <summary>
        /// An int, so a line with no apply-detail link arrives as 0.
        /// </summary>
        [DataMember]
        [Display(Name = "申请单子表ID")]
        public int ApplyDtlID { get; set; }
        [DataMember]
        public string ProductNames { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string ProductType { get; set; }
        [DataMember]
        public string ProductSubType { get; set; }
        [DataMember]
        public string ProductBrand { get; set; }
        [DataMember]
        public string ProductFamily { get; set; }
        [DataMember]
        public string ProductMeasure { get; set; }
        [DataMember]
        public string ProductColor { get; set; }
        [DataMember]
        [Display(Name = "IMEI")]
        public string IMEI { get; set; }
        [DataMember]
        [Display(Name = "MSN")]
        public string MSN { get; set; }
        [DataMember]
        [Display(Name = "出库数量")]
        public int Quantity { get; set; }
        /// <summary>
        /// Total and Price are set independently; this class does not derive either from Quantity.
        /// </summary>
        [DataMember]
        [Display(Name = "金额")]
        public decimal Total { get; set; }
        [DataMember]
        [Display(Name = "单价")]
        public decimal Price { get; set; }
        [DataMember]
        [Display(Name = "备注")]
        public string Remark { get; set; }
        /// <summary>
        /// Unlike the other IDs here, this member has no Display attribute and so has no label.
        /// </summary>
        [DataMember]
        public int SettlementAccountInDtlID { get; set; }
    }
}
