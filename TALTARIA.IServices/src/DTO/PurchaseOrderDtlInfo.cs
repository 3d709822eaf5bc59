/*
 * Carries one line of a purchase order. PurchaseOrderID and ProductID are int keys, and the
 * Product* strings hold product fields copied beside them. Price, Amount, Money and InStockAmount
 * are stored independently: nothing in this class derives one from another.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class PurchaseOrderDtlInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int PurchaseOrderID { get; set; }

        [DataMember]
        public string ProductType { get; set; }

        [DataMember]
        public string ProductSubType { get; set; }

        [DataMember]
        public string ProductBrand { get; set; }

        [DataMember]
        public string ProductFamily { get; set; }

        [DataMember]
        public string ProductNames { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        [DataMember]
        public string ProductColor { get; set; }

        [DataMember]
        public string ProductMeasure { get; set; }

        /// <summary>
        /// Price has no Required attribute, while Money does; both are decimals, so they default to
        /// 0.
        /// </summary>
        [DataMember]
        public decimal Price { get; set; }

        /// <summary>
        /// ProductID is a non-nullable int, so Required is met even at 0; a line with no product
        /// chosen still validates.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "产品不能为空")]
        [Display(Name = "产品")]
        public int ProductID { get; set; }

        [DataMember]
        [Required(ErrorMessage = "数量不能为空")]
        [Display(Name = "数量")]
        public int Amount { get; set; }

        /// <summary>
        /// Money is not computed here. For example, Price 2.5 with Amount 4 does not set Money to
        /// 10 unless the caller does so.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "金额不能为空")]
        [Display(Name = "金额")]
        public decimal Money { get; set; }

        /// <summary>
        /// No attribute ties InStockAmount to Amount, so a value above Amount or below 0 passes
        /// validation.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "已入库数量不能为空")]
        [Display(Name = "已入库数量")]
        public int InStockAmount { get; set; }

        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
    }
}
