/*
 * Serializable record of a quota adjustment: two organization IDs with names, an adjustment type,
 * a schedule value, an amount, audit details, and creator fields. Its Required and Display
 * attributes let a validator such as Validator.TryValidateObject or MVC model binding reject blank
 * fields and label them. Its DataMember attributes decide what crosses the service boundary.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class QuotaadjustInfo
    {
        #region Model

        [DataMember]
        public int Id
        {
            get;
            set;
        }

        /// <summary>
        /// By default Required rejects null, empty and whitespace-only strings, so a blank serial
        /// number fails validation with the given message.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "单号不能为空")]
        [Display(Name = "单号")]
        public string SerialNo
        {
            get;
            set;
        }
        /// <summary>
        /// An int always holds a value, so the Required check here is met even at the default 0.
        /// The same holds for DEALERID.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "(管理方)机构ID不能为空")]
        [Display(Name = "(管理方)机构名称")]
        public int ADMINID
        {
            get;
            set;
        }
        [DataMember]
        public string ADMINNAME
        {
            get;
            set;
        }

        [DataMember]
        [Required(ErrorMessage = "(拥有额度方)机构不能为空")]
        [Display(Name = "(拥有额度方)机构名称")]
        public int DEALERID
        {
            get;
            set;
        }
        [DataMember]
        public string DEALERNAME
        {
            get;
            set;
        }
        [DataMember]
        [Required(ErrorMessage = "调整类型不能为空")]
        [Display(Name = "调整类型")]
        public string Adjusttype
        {
            get;
            set;
        }
        [DataMember]
        [Required(ErrorMessage = "进度不能为空")]
        [Display(Name = "进度")]
        public string Schedule
        {
            get;
            set;
        }
       
        [DataMember]
        [Display(Name = "金额")]
        public Decimal Money
        {
            get;
            set;
        }
        [DataMember]
        [Required(ErrorMessage = "审核人不能为空")]
        [Display(Name = "审核人")]
        public string Auditor
        {
            get;
            set;
        }
        /// <summary>
        /// Audittime is a string, so Required only checks that some non-blank text is present, not
        /// that it can be read as a date.
        /// </summary>
        [DataMember]
        [Required(ErrorMessage = "审核时间不能为空")]
        [Display(Name = "审核时间")]
        public string Audittime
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
        /// Unlike Audittime, this is a DateTime, which is DateTime.MinValue when not set.
        /// </summary>
        [DataMember]
        [Display(Name = "创建时间")]
        public DateTime CreatTime
        {
            get;
            set;
        }

        #endregion Model
    }
}
