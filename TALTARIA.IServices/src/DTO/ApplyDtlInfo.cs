/*
 * Carries one product line of an apply record across a service boundary: the product, the
 * requested and approved amounts, the stock held by each side, the approved prices and the notes.
 * Only the [DataMember] properties go into the WCF data contract, and the DataAnnotations
 * attributes supply the validation rules and display labels.
 */
using System;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ComponentModel.DataAnnotations;



namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class ApplyDtlInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int ApplyID { get; set; }

        [DataMember]
        [Required(ErrorMessage = "产品不能为空")]
        [Display(Name = "产品")]
        public int ProductID { get; set; }

        /// <summary>
        /// Product name, brand, family and code are plain text with no validation attribute, so any
        /// of them may be null or empty.
        /// </summary>
        [DataMember]
        public string ProductNames { get; set; }

        [DataMember]
        public string ProductBrand { get; set; }

        [DataMember]
        public string ProductFamily { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// Required never rejects an int, because an int can't be null. An unset amount of 0
        /// therefore passes validation, and so do the other int properties in this class.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "申请数量不能为空")]
        [Display(Name = "申请数量")]
        public int ApplyAmount { get; set; }

        [DataMember]
        [Required(ErrorMessage = "申请方库存数量不能为空")]
        [Display(Name = "申请方库存数量")]
        public int ApplyStockAmount { get; set; }

        [DataMember]
        [Required(ErrorMessage = "审批方库存总数量不能为空")]
        [Display(Name = "审批方库存总数量")]
        public int ApproveStockAmount { get; set; }


        [DataMember]
        [Required(ErrorMessage = "审批数量不能为空")]
        [Display(Name = "审批数量")]
        public int ApproveAmount { get; set; }

        /// <summary>
        /// 单价
        /// </summary>
        [DataMember]
        public Decimal ApproveUnitPrice { get; set; }

        /// <summary>
        /// 总额
        /// </summary>
        [DataMember]
        public Decimal ApprovePrice { get; set; }

        [DataMember]
        [Display(Name = "申请备注")]
        public string ApplyNote { get; set; }

        [DataMember]
        [Display(Name = "审批备注")]
        public string ApproveNote { get; set; }
    }
}
