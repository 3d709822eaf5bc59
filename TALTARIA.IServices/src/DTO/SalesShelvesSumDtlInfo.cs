/*
 * One summary line of shelved quantity per product: the product's name, code, brand, type, subtype
 * and model as text, with ShelvesNum as an int count. It carries no product ID or branch, so rows
 * are told apart only by these descriptive strings.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// ShelvesNum is an Int32 that defaults to 0, so a row holding 0 looks the same as one whose
    /// count was never filled. The Display names are the labels exposed through DataAnnotations.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SalesShelvesSumDtlInfo
    {

        /// <summary>
        /// 名称
        /// </summary>
        [DataMember]
        [Display(Name = "名称")]
        public string ProductNames { get; set; }

        /// <summary>
        /// 代码
        /// </summary>
        [DataMember]
        [Display(Name = "代码")]
        public string ProductCode { get; set; }

        /// <summary>
        /// 品牌
        /// </summary>
        [DataMember]
        [Display(Name = "品牌")]
        public string ProductBrand { get; set; }

        /// <summary>
        /// 类别
        /// </summary>
        [DataMember]
        [Display(Name = "类型")]
        public string ProductType { get; set; }

        /// <summary>
        /// 子类别
        /// </summary>
        [DataMember]
        [Display(Name = "子类型")]
        public string ProductSubType { get; set; }

        /// <summary>
        /// 型号
        /// </summary>
        [DataMember]
        [Display(Name = "型号")]
        public string ProductFamily { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        [DataMember]
        [Display(Name = "数量")]
        public int ShelvesNum { get; set; }

    }
}
