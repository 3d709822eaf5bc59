/*
 * One inspection result for a stocked device: an item name, its value and a note, tied to a
 * SalesIMEIStockInfo row through SalesIMEIStockID, so one device can have many such rows.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Infrastructure;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// DetectItem and DetectValue are both plain strings, so numeric or pass/fail results are kept
    /// as text and must be parsed by any caller that needs them otherwise.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SalesIMEIStockDetectInfo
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
        [Display(Name = "SalesIMEIStock表ID")]
        public Int32 SalesIMEIStockID { get; set; }
        
        /// <summary>
        /// DetectItem
        /// </summary>
        [DataMember]
        [Display(Name = "检测项目")]
        public string DetectItem { get; set; }
        
        /// <summary>
        /// DetectValue
        /// </summary>
        [DataMember]
        [Display(Name = "检测结果")]
        public string DetectValue { get; set; }
        
        /// <summary>
        /// Note
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
    }
}
