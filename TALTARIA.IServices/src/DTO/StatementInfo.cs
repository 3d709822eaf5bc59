/*
 * Carries one settlement record for a node: a serial number, the person who filled it in and the
 * time, the settlement type, a related number, progress, the payment mode, a bill number, the
 * amounts received by each method, and the final and receivable prices. DataAnnotations validation
 * rejects only a null, empty or whitespace-only SerialNo, StatementType or PayMode. Required on
 * FinalPrice can never fail because it is a decimal.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class StatementInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int NodeID { get; set; }

        [DataMember]
        [Display(Name = "机构名称")]
        public string NodeNames { get; set; }

        [DataMember]
        [Required(ErrorMessage = "单据名称不能为空")]
        [Display(Name = "单据名称")]
        public string SerialNo { get; set; }

        [DataMember]
        public string Filler { get; set; }

        /// <summary>
        /// FillTime has no Required attribute and reads DateTime.MinValue when not set.
        /// </summary>
        [DataMember]
        public DateTime FillTime { get; set; }

        [DataMember]
        [Required(ErrorMessage = "结算类型不能为空")]
        [Display(Name = "结算类型")]
        public string StatementType { get; set; }

        [DataMember]
        public string RelationNo { get; set; }

        [DataMember]
        public string Progress { get; set; }

        [DataMember]
        [Required(ErrorMessage = "支付方式不能为空")]
        [Display(Name = "支付方式")]
        public string PayMode { get; set; }

        [DataMember]
        public string BillNo { get; set; }

        [DataMember]
        [Required(ErrorMessage = "实收金额不能为空")]
        [Display(Name = "实收金额")]
        public decimal FinalPrice { get; set; }

        /// <summary>
        /// Cash, Card, Transfer, VIPFee and Quick are independent decimals. Nothing here sums them
        /// into FinalPrice; for example, Cash 30 and Card 70 leave FinalPrice at whatever the
        /// caller set.
        /// </summary>
        [DataMember]
        public decimal Cash { get; set; }

        [DataMember]
        public decimal Card { get; set; }

        [DataMember]
        public decimal Transfer { get; set; }

        [DataMember]
        public decimal VIPFee { get; set; }

        [DataMember]
        public decimal Quick { get; set; }

        /// <summary>
        /// Defaults to false when not sent.
        /// </summary>
        [DataMember]
        public bool BeCompanyCollection { get; set; }

        /// <summary>
        /// ReceivablePrice is stored apart from FinalPrice, and no check relates the two.
        /// </summary>
        [DataMember]
        public decimal ReceivablePrice { get; set; }
    }
}
