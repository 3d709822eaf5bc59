/*
 * Serializable quota sheet: the admin and dealer organizations, the month the quota applies to,
 * money and quota amounts with a coefficient, a state, and the sheet's detail lines. Validation
 * attributes mark the serial number, organizations, month and state as Required, and give Display
 * names for labels and messages. The detail lines travel in Quotasheetdtl. QuotasheetPackInfo
 * carries this type both singly and as a list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class QuotasheetInfo
    {
        #region Model

        [DataMember]
        public int Id
        {
            get;
            set;
        }

        [DataMember]
        [Required(ErrorMessage = "单号不能为空")]
        [Display(Name = "单号")]
        public string SerialNo
        {
            get;
            set;
        }
        [DataMember]
        [Required(ErrorMessage = "(管理方)机构ID不能为空")]
        [Display(Name = "(管理方)机构名称")]
        public int AdminID
        {
            get;
            set;
        }
        [DataMember]
        public string AdminName
        {
            get;
            set;
        }

        [DataMember]
        [Required(ErrorMessage = "(拥有额度方)机构不能为空")]
        [Display(Name = "(拥有额度方)机构名称")]
        public int DealerID
        {
            get;
            set;
        }
        [DataMember]
        public string DealerName
        {
            get;
            set;
        }
        /// <summary>
        /// Quotamonth is a string, so Required checks only for non-blank text, not for any month
        /// format.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "额度月份不能为空")]
        [Display(Name = "额度月份")]
        public string Quotamonth
        {
            get;
            set;
        }
        
        
        [DataMember]
        [Display(Name = "现金值")]
        public Decimal Money
        {
            get;
            set;
        }
        [DataMember]
        [Display(Name = "现金额度")]
        public Decimal Cashquota
        {
            get;
            set;
        }
        [DataMember]
        [Display(Name = "授信额度")]
        public Decimal Creditquota
        {
            get;
            set;
        }
        /// <summary>
        /// The coefficient is stored as given. Nothing in this class derives Cashquota or
        /// Creditquota from it or from Money.
        /// </summary>
        [DataMember]
        [Display(Name = "现金额度系数")]
        public Decimal Coefficient
        {
            get;
            set;
        }
        [DataMember]
        [Required(ErrorMessage = "额度状态不能为空")]
        [Display(Name = "额度状态")]
        public string State
        {
            get;
            set;
        }
        [DataMember]
        [Display(Name = "更新日期")]
        public DateTime Updatetime
        {
            get;
            set;
        }
        [DataMember]
        [Display(Name = "备注")]
        public string Remarks
        {
            get;
            set;
        }
        [DataMember]
        [Display(Name = "创建人")]
        public string Creater
        {
            get;
            set;
        }

        /// <summary>
        /// A deferred query assigned here is enumerated when the object is serialized, so its
        /// source must still be usable then. A null value is allowed and is sent as null.
        /// </summary>
        [DataMember]
        [Display(Name = "额度子表数据")]
        public IEnumerable<QuotasheetDtlInfo> Quotasheetdtl { get; set; }

        #endregion Model
    }
}
