/*
 * Flat data contract that gathers in one object: the node, the accepted order and its customer,
 * the quoted, discount and receivable amounts, a cashier record with cash, card and final amounts,
 * an advance payment with its refund, and a check bill. Money fields are decimal, so amounts keep
 * exact cents.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class StatementPrintFBInfo
    {
        [DataMember]
        [Display(Name = "机构名称")]
        public string NodeNames { get; set; }
        [DataMember]
        public string AcceptSerialNo { get; set; }
        [DataMember]
        public string Customer { get; set; }
        [DataMember]
        public string CustomerMobile { get; set; }
        [DataMember]
        public decimal QuotedPrice { get; set; }
        [DataMember]
        public decimal Discount { get; set; }
        [DataMember]
        public decimal ReceivablePrice { get; set; }
        [DataMember]
        public decimal VIPFee { get; set; }
        [DataMember]
        public string Accepter { get; set; }
        [DataMember]
        public DateTime AcceptTime { get; set; }
        [DataMember]
        public string NodeTel { get; set; }
        /// <summary>
        /// From here on the fields describe the cashier record, and SerialNo is its number.
        /// FinalPrice, labelled as the amount actually received, is stored apart from Cash, Card
        /// and Quick, and nothing here sums them.
        /// </summary>
        [DataMember]
        [Display(Name = "收银单号")]
        public string SerialNo { get; set; }
        [DataMember]
        public string Filler { get; set; }
        [DataMember]
        public DateTime FillTime { get; set; }
        [DataMember]
        public decimal Cash { get; set; }
        [DataMember]
        public decimal Card { get; set; }
        [DataMember]
        [Display(Name = "实收金额")]
        public decimal FinalPrice { get; set; }
        [DataMember]
        public string BillNo { get; set; }
        [DataMember]
        public string StatementType { get; set; }
        [DataMember]
        public decimal Quick { get; set; }
        [DataMember]
        public bool BeCompanyCollection { get; set; }
        /// <summary>
        /// The Advance fields describe a prepayment: its number, amount, maker, time and remark.
        /// The Refund fields that follow record who refunded it, when, and with what remark.
        /// </summary>
        [DataMember]
        [Display(Name = "预收款单号")]
        public string AdvanceSerialNo { get; set; }
        [DataMember]
        [Display(Name = "预收金额")]
        public decimal AdvanceTotal { get; set; }
        [DataMember]
        [Display(Name = "制单人")]
        public string AdvanceFiller { get; set; }
        [DataMember]
        [Display(Name = "制单时间")]
        public DateTime AdvanceFillTime { get; set; }
        [DataMember]
        [Display(Name = "收款备注")]
        public string AdvanceRemark { get; set; }
        [DataMember]
        [Display(Name = "退款人")]
        public string Refundoperator { get; set; }
        /// <summary>
        /// Like every DateTime here, RefundTime is non-nullable and holds DateTime.MinValue unless
        /// set, so a record with no refund still has a value.
        /// </summary>
        [DataMember]
        [Display(Name = "退款时间")]
        public DateTime RefundTime { get; set; }
        [DataMember]
        [Display(Name = "退款备注")]
        public string RefundRemark { get; set; }
        [DataMember]
        public string NodeDealerNames { get; set; }
        [DataMember]
        public string CheckBillNo { get; set; }
        [DataMember]
        public decimal CheckMoneySum { get; set; }
    }
}
