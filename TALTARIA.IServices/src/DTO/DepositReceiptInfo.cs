/*
 * Data contract for one deposit receipt, carrying its organisation, serial number, linked
 * acceptance slip number, progress text, creator, the original amount and a separate set of refund
 * fields (who, when, how much, why). Each property is marked for data-contract serialization and
 * most carry a Chinese display label. RefundTime and FillTime are non-nullable DateTime values, so
 * a receipt that has not been refunded still holds DateTime.MinValue there unless the sender sets
 * it. Total and RefundTotal are independent decimals that nothing here compares.
 */
using System.ComponentModel.DataAnnotations;
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 押金单表
    /// </summary>
    [Serializable]
    [DataContract]
    public class DepositReceiptInfo
    {
        /// <summary>
        /// ID
        /// </summary>
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }
        /// <summary>
        /// 机构
        /// </summary>
        [DataMember]
        [Display(Name = "机构")]
        public int NodeID { get; set; }

        /// <summary>
        /// Organisation name sent beside NodeID. Unlike its neighbours it has no display label, and
        /// nothing in this class keeps it consistent with NodeID, so whoever fills the object must
        /// set both.
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }

        /// <summary>
        /// 单号
        /// </summary>
        [DataMember]
        [Display(Name = "单号")]
        public string SerialNo { get; set; }

        /// <summary>
        /// 受理单单号
        /// </summary>
        [DataMember]
        [Display(Name = "受理单号")]
        public string AcceptSerialNo { get; set; }

        /// <summary>
        /// 进度
        /// </summary>
        [DataMember]
        [Display(Name = "进度")]
        public string CurrentStateProgress { get; set; }

        /// <summary>
        /// 制单人
        /// </summary>
        [DataMember]
        [Display(Name = "制单人")]
        public string Filler { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        [DataMember]
        [Display(Name = "制单时间")]
        public DateTime FillTime { get; set; }

        /// <summary>
        /// 退款人
        /// </summary>
        [DataMember]
        [Display(Name = "退款人")]
        public string RefundOperator { get; set; }

        /// <summary>
        /// 退款时间
        /// </summary>
        [DataMember]
        [Display(Name = "退款时间")]
        public DateTime RefundTime { get; set; }


        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        [Display(Name = "金额")]
        public decimal Total { get; set; }

        /// <summary>
        /// 退款金额
        /// </summary>
        [DataMember]
        [Display(Name = "退款金额")]
        public decimal RefundTotal { get; set; }



        /// <summary>
        /// 备注
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public string Remark { get; set; }

        /// <summary>
        /// 退款备注
        /// </summary>
        [DataMember]
        [Display(Name = "退款备注")]
        public string RefundRemark { get; set; }
    }
}
