/*
 * Serializable line of quota-sheet detail: a flow type, a related serial number, an amount, and
 * import details. Only Flowtype and Serialno carry Required rules, and the rest pass validation
 * when empty. QuotasheetInfo and QuotasheetPackInfo both carry collections of this type.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class QuotasheetDtlInfo
    {
        #region Model

        [DataMember]
        public int Id
        {
            get;
            set;
        }

         /// <summary>
         /// A plain int with no validation rule, so an unset value arrives as 0.
         /// </summary>
         [DataMember]
        public int QuotaId
        {
            get;
            set;
        }
        [DataMember]
        [Required(ErrorMessage = "流水类型不能为空")]
        [Display(Name = "流水类型")]
        public string Flowtype
        {
            get;
            set;
        }
        [DataMember]
        [Required(ErrorMessage = "关联单号不能为空")]
        [Display(Name = "关联单号")]
        public string Serialno
        {
            get;
            set;
        }
       
        /// <summary>
        /// Money has no Required attribute, and as a decimal it is 0 when not set.
        /// </summary>
        [DataMember]
        [Display(Name = "金额")]
        public Decimal Money
        {
            get;
            set;
        }
        [DataMember]
        [Display(Name = "导入人")]
        public string Importpeople
        {
            get;
            set;
        }
        [DataMember]
        [Display(Name = "导入时间")]
        public DateTime Importdate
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
       

        #endregion Model
    }
}
