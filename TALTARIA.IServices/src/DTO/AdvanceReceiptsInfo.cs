/*
 * Defines the serializable row for an advance receipt, holding node, serial number, progress,
 * filler and fill time, refund operator and time, amount and remarks. It also declares
 * AdvanceReceiptsFindRequest, a FindRequest subtype that adds no members.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class AdvanceReceiptsInfo
    {
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { set; get; }

        [DataMember]
        [Display(Name = "机构")]
        public int NodeID { set; get; }

        [DataMember]
        public string NodeNames { set; get; }

        [DataMember]
        [Display(Name = "单号")]
        public string SerialNo { set; get; }

        [DataMember]
        [Display(Name = "进度")]
        public string CurrentStateProgress { set; get; }

        [DataMember]
        [Display(Name = "制单人")]
        public string Filler { set; get; }

        [DataMember]
        [Display(Name = "制单时间")]
        public DateTime FillTime { set; get; }

        [DataMember]
        [Display(Name = "退款人")]
        public string RefundOperator { set; get; }

        /// <summary>
        /// This is non-nullable, so a receipt with no refund time assigned carries
        /// DateTime.MinValue here rather than null.
        /// </summary>
        [DataMember]
        [Display(Name = "退款时间")]
        public DateTime RefundTime { set; get; }

        [DataMember]
        [Display(Name = "金额")]
        public decimal Total { set; get; }

        [DataMember]
        [Display(Name = "备注")]
        public string Remark { set; get; }

        [DataMember]
        [Display(Name = "退款备注")]
        public string RefundRemark { set; get; }
    }

    /// <summary>
    /// This carries its own DataContract, so any member added here also needs DataMember to be
    /// serialized.
    /// </summary>
    [DataContract]
    [Serializable]
    public class AdvanceReceiptsFindRequest : FindRequest
    {
    }
}
