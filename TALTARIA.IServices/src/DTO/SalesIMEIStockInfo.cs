/*
 * Describes one serialised device held in stock at a branch. It holds the branch, a copy of the
 * product's name, code, type, subtype, brand, model, unit and colour as text, the device's IMEI
 * and MSN, and the creating bill, time and user. It also holds the supplier and the outcome of
 * inspection with grade, notes and memory size. Related records point back to it through a
 * SalesIMEIStockID field: SalesIMEIStockDetectInfo holds per-item inspection values,
 * SalesIMEIStockSaleRecordInfo the sale and return, and SalesIMEIStockWarrantyCardInfo the
 * warranty card. Nothing here validates the IMEI or ties the copied product strings to ProductID.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Infrastructure;


namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// The product strings sit beside ProductID as independent values, so a reader that needs
    /// current product data has to look it up by ProductID. CreateTime and DetectTime are
    /// non-nullable, so a device not yet inspected shows DateTime.MinValue unless set, and an empty
    /// DetectResult is the only textual sign of that. MemorySize is text, so values with units are
    /// kept exactly as written. Integer IDs such as SupplierID default to 0 when not filled. Every
    /// property carries [DataMember], so all of them are serialized.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SalesIMEIStockInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        [Display(Name = "表ID")]
        public Int32 ID { get; set; }

        /// <summary>
        /// 机构ID
        /// </summary>
        [DataMember]
        [Display(Name = "机构ID")]
        public Int32 NodeID { get; set; }

        /// <summary>
        /// NodeNames
        /// </summary>
        [DataMember]
        [Display(Name = "机构名称")]
        public string NodeNames { get; set; }

        /// <summary>
        /// 产品ID
        /// </summary>
        [DataMember]
        [Display(Name = "产品ID")]
        public Int32 ProductID { get; set; }
        
        /// <summary>
        /// ProductNames
        /// </summary>
        [DataMember]
        [Display(Name = "产品名称")]
        public string ProductNames { get; set; }
        
        /// <summary>
        /// ProductCode
        /// </summary>
        [DataMember]
        [Display(Name = "产品代码")]
        public string ProductCode { get; set; }
        
        /// <summary>
        /// ProductType
        /// </summary>
        [DataMember]
        [Display(Name = "产品类型")]
        public string ProductType { get; set; }
        
        /// <summary>
        /// ProductSubType
        /// </summary>
        [DataMember]
        [Display(Name = "产品子类型")]
        public string ProductSubType { get; set; }
        
        /// <summary>
        /// ProductBrand
        /// </summary>
        [DataMember]
        [Display(Name = "品牌")]
        public string ProductBrand { get; set; }
        
        /// <summary>
        /// ProductFamily
        /// </summary>
        [DataMember]
        [Display(Name = "型号")]
        public string ProductFamily { get; set; }
        
        /// <summary>
        /// 单位
        /// </summary>
        [DataMember]
        [Display(Name = "单位")]
        public string ProductMeasure { get; set; }

        /// <summary>
        /// 颜色
        /// </summary>
        [DataMember]
        [Display(Name = "颜色")]
        public string ProductColor { get; set; }
        
        /// <summary>
        /// IMEI
        /// </summary>
        [DataMember]
        [Display(Name = "IMEI")]
        public string IMEI { get; set; }
        
        /// <summary>
        /// MSN
        /// </summary>
        [DataMember]
        [Display(Name = "MSN")]
        public string MSN { get; set; }
        
        /// <summary>
        /// CreateSerialNo
        /// </summary>
        [DataMember]
        [Display(Name = "创建单号")]
        public string CreateSerialNo { get; set; }
        
        /// <summary>
        /// CreateTime
        /// </summary>
        [DataMember]
        [Display(Name = "创建时间")]
        public DateTime CreateTime { get; set; }
        
        /// <summary>
        /// Creater
        /// </summary>
        [DataMember]
        [Display(Name = "创建人")]
        public string Creater { get; set; }
        
       /// <summary>
        /// 供货方Id
        /// </summary>
        [DataMember]
        [Display(Name = "供货方Id")]
        public Int32 SupplierID { get; set; }

        /// <summary>
        /// SupplierNames
        /// </summary>
        [DataMember]
        [Display(Name = "供货方")]
        public string SupplierNames { get; set; }

        /// <summary>
        /// DetectOperator
        /// </summary>
        [DataMember]
        [Display(Name = "检测员")]
        public string DetectOperator { get; set; }

        /// <summary>
        /// DetectTime
        /// </summary>
        [DataMember]
        [Display(Name = "检测时间")]
        public DateTime DetectTime { get; set; }

        /// <summary>
        /// DetectResult
        /// </summary>
        [DataMember]
        [Display(Name = "检测结果")]
        public string DetectResult { get; set; }

        /// <summary>
        /// ConditionResult
        /// </summary>
        [DataMember]
        [Display(Name = "成色")]
        public string ConditionResult { get; set; }

        /// <summary>
        /// Note
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }

        /// <summary>
        /// UpdateNote
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public string UpdateNote { get; set; }

        /// <summary>
        /// 机身内存
        /// </summary>
        [DataMember]
        [Display(Name = "机身内存")]
        public string MemorySize { get; set; }

    }
}
