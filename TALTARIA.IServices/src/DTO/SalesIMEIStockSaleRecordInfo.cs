/*
 * Records the sale of one stocked device and any later return of it. It links to a
 * SalesIMEIStockInfo row by SalesIMEIStockID and repeats the IMEI and branch name. It holds the
 * customer's name and mobile, sale date, seller, amount and invoice number, and the warranty
 * expiry date. It also holds the return date, handler, amount and reason. Sale and return fields
 * live in one class, so one object carries both the sale and its return.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Infrastructure;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// ReturnDate is a non-nullable DateTime, so an unreturned sale still carries DateTime.MinValue
    /// unless the filler sets another value, and ReturnAmount is then 0. Callers must judge whether
    /// a return happened from these defaults or from ReturnOperator, not from null. SalesAmount and
    /// ReturnAmount are independent decimals. For example, 1999.00 sold and 1500.00 returned fits
    /// without any check linking the two.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SalesIMEIStockSaleRecordInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        [Display(Name = "表ID")]
        public Int32 ID { get; set; }
        
        /// <summary>
        /// SalesIMEIStockID
        /// </summary>
        [DataMember]
        [Display(Name = "销售IMEI库主表ID")]
        public Int32 SalesIMEIStockID { get; set; }
        
        /// <summary>
        /// IMEI
        /// </summary>
        [DataMember]
        [Display(Name = "销售IMEI")]
        public string IMEI { get; set; }
        
        /// <summary>
        /// NodeNames
        /// </summary>
        [DataMember]
        [Display(Name = "机构名称")]
        public string NodeNames { get; set; }
        
        /// <summary>
        /// CustomerName
        /// </summary>
        [DataMember]
        [Display(Name = "客户姓名")]
        public string CustomerName { get; set; }
        
        /// <summary>
        /// CustomerMobileNo
        /// </summary>
        [DataMember]
        [Display(Name = "客户手机")]
        public string CustomerMobileNo { get; set; }
        
        /// <summary>
        /// SalesDateTime
        /// </summary>
        [DataMember]
        [Display(Name = "销售日期")]
        public DateTime SalesDateTime { get; set; }
        
        /// <summary>
        /// SalesOperator
        /// </summary>
        [DataMember]
        [Display(Name = "销售人")]
        public string SalesOperator { get; set; }
        
        /// <summary>
        /// SalesAmount
        /// </summary>
        [DataMember]
        [Display(Name = "销售金额")]
        public decimal SalesAmount { get; set; }

        /// <summary>
        /// 发票号码
        /// </summary>
        [DataMember]
        [Display(Name = "发票号码")]
        public string InvoiceNumber { get; set; }

        /// <summary>
        /// OutWarrantyDate
        /// </summary>
        [DataMember]
        [Display(Name = "过保日期")]
        public DateTime OutWarrantyDate { get; set; }
        
        /// <summary>
        /// ReturnDate
        /// </summary>
        [DataMember]
        [Display(Name = "退货日期")]
        public DateTime ReturnDate { get; set; }
        
        /// <summary>
        /// ReturnOperator
        /// </summary>
        [DataMember]
        [Display(Name = "退货人")]
        public string ReturnOperator { get; set; }
        
         /// <summary>
        /// ReturnAmount
        /// </summary>
        [DataMember]
        [Display(Name = "退货金额")]
        public decimal ReturnAmount { get; set; }

        /// <summary>
        /// ReturnReason
        /// </summary>
        [DataMember]
        [Display(Name = "退货原因")]
        public string ReturnReason { get; set; }
    }
}
