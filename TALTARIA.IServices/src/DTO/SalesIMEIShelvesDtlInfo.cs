/*
 * Detail row of a shelving record: it points to a header through SalesIMEIShelvesID and records an
 * inbound-stock bill number in InStockSerialNo.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
using Infrastructure;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// All three members are marked [DataMember], so all cross a DataContractSerializer boundary;
    /// unset IDs arrive as 0.
    /// </summary>
    [Serializable]
    [DataContract]
    public class SalesIMEIShelvesDtlInfo
    {
        /// <summary>
        /// 表ID
        /// </summary>
        [DataMember]
        [Display(Name = "表ID")]
        public Int32 ID { get; set; }
        
        /// <summary>
        /// SalesIMEIShelvesID
        /// </summary>
        [DataMember]
        [Display(Name = "SalesIMEIShelvesID")]
        public Int32 SalesIMEIShelvesID { get; set; }

        /// <summary>
        /// InStockSerialNo
        /// </summary>
        [DataMember]
        [Display(Name = "入库单号")]
        public string InStockSerialNo { get; set; }
    }
}
