/*
 * Holds a warranty card sold with a stocked device. It has the link to its SalesIMEIStockInfo row,
 * the IMEI and branch name, card name and number, sale date, seller, amount, expiry date and a
 * note. It also records whether the card has been activated and when. It shares its sale fields
 * with SalesIMEIStockSaleRecordInfo, but carries card identity and activation instead of return
 * data.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Infrastructure;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// IsConfirm is labelled as activation and ConfirmTime as the activation time. When IsConfirm
    /// is false the time still holds a value, DateTime.MinValue unless set, so check the flag
    /// before reading the time. OutWarrantyDate is stored as given and is not derived here from
    /// SalesDateTime.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SalesIMEIStockWarrantyCardInfo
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
        /// CardName
        /// </summary>
        [DataMember]
        [Display(Name = "保卡名称")]
        public string CardName { get; set; }
        
        /// <summary>
        /// CardNo
        /// </summary>
        [DataMember]
        [Display(Name = "卡号")]
        public string CardNo { get; set; }
        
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
        /// OutWarrantyDate
        /// </summary>
        [DataMember]
        [Display(Name = "过保日期")]
        public DateTime OutWarrantyDate { get; set; }
        
        /// <summary>
        /// Note
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
        
        /// <summary>
        /// IsConfirm
        /// </summary>
        [DataMember]
        [Display(Name = "是否激活")]
        public bool IsConfirm { get; set; }
        
        /// <summary>
        /// ConfirmTime
        /// </summary>
        [DataMember]
        [Display(Name = "激活时间")]
        public DateTime ConfirmTime { get; set; }
    }
}
