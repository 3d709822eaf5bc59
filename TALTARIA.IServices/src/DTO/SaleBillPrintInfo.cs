/*
 * Carries everything needed to print one retail sale bill as a single flat object: the branch name
 * and phone, bill number, filler and fill time, customer name and mobile, the money figures, the
 * note, the linked cashier statement's number, payee, time and invoice number, and the line items
 * as SaleBillDetailInfo objects. No member computes another. SumPrice, Cash, Card, FinalPrice,
 * VIPFee and Discount are stored side by side as decimals, so any balance between them has to be
 * kept by the code that fills the object. Unset DateTime members hold DateTime.MinValue and unset
 * decimals hold 0.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using Infrastructure;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// [Serializable] lets runtime serializers copy the backing fields, while [DataContract] makes
    /// DataContractSerializer include only members marked [DataMember]. Every property here carries
    /// that mark, so both see the same data. Display names are only read by code that looks for
    /// DataAnnotations attributes. The detail collection has no Display name, and if it is never
    /// assigned it stays null rather than empty, so readers should check it before enumerating.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SaleBillPrintInfo
    {
        /// <summary>
        /// 零售明细
        /// </summary>
        [DataMember]
        public IEnumerable<SaleBillDetailInfo> SaleBillDetailInfos { get; set; }

        /// <summary>
        /// NodeNames
        /// </summary>
        [DataMember]
        [Display(Name = "机构名称")]
        public string NodeNames { get; set; }

        /// <summary>
        /// NodeLinkTel
        /// </summary>
        [DataMember]
        [Display(Name = "机构电话")]
        public string NodeLinkTel { get; set; }

        /// <summary>
        /// SerialNo
        /// </summary>
        [DataMember]
        [Display(Name = "零售单号")]
        public string SerialNo { get; set; }

        /// <summary>
        /// Filler
        /// </summary>
        [DataMember]
        [Display(Name = "制单人")]
        public string Filler { get; set; }

        /// <summary>
        /// MobileNo
        /// </summary>
        [DataMember]
        [Display(Name = "顾客手机号")]
        public string MobileNo { get; set; }

        /// <summary>
        /// FillTime
        /// </summary>
        [DataMember]
        [Display(Name = "制单时间")]
        public DateTime FillTime { get; set; }

        /// <summary>
        /// Client
        /// </summary>
        [DataMember]
        [Display(Name = "顾客名称")]
        public string Client { get; set; }

         /// <summary>
        /// SumPrice
        /// </summary>
        [DataMember]
        [Display(Name = "总金额")]
        public decimal SumPrice { get; set; }
        
        /// <summary>
        /// Cash
        /// </summary>
        [DataMember]
        [Display(Name = "现金")]
        public decimal Cash { get; set; }
        
        /// <summary>
        /// Card
        /// </summary>
        [DataMember]
        [Display(Name = "刷卡")]
        public decimal Card { get; set; }
        
        /// <summary>
        /// FinalPrice
        /// </summary>
        [DataMember]
        [Display(Name = "实收金额")]
        public decimal FinalPrice { get; set; }
        
        /// <summary>
        /// VIPFee
        /// </summary>
        [DataMember]
        [Display(Name = "特服金额")]
        public decimal VIPFee { get; set; }
        
        /// <summary>
        /// Note
        /// </summary>
        [DataMember]
        [Display(Name = "零售单备注")]
        public string Note { get; set; }

         /// <summary>
        /// Discount
        /// </summary>
        [DataMember]
        [Display(Name = "折扣")]
        public decimal Discount { get; set; }

        /// <summary>
        /// StatementSerialNo
        /// </summary>
        [DataMember]
        [Display(Name = "收银单号")]
        public string StatementSerialNo { get; set; }

        /// <summary>
        /// StatementFiller
        /// </summary>
        [DataMember]
        [Display(Name = "收款人")]
        public string StatementFiller { get; set; }
        
        /// <summary>
        /// StatementFillTime
        /// </summary>
        [DataMember]
        [Display(Name = "收款时间")]
        public DateTime StatementFillTime { get; set; }
        
        /// <summary>
        /// StatementBillNo
        /// </summary>
        [DataMember]
        [Display(Name = "发票号码")]
        public string StatementBillNo { get; set; }

    }
}
