/*
 * Carries one detail line of a consignment increase order. It holds the part, its order and serial
 * numbers, an alternate device ID and a receiving status, each with a Display label for the UI.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    /// <summary>
    /// INV.队列单明细数据传输对象（明细）
    /// </summary>
    public class ConsignmentIncreaseOrderDtlInfo
    {
        /// <summary>
        /// int, so a line not yet stored reads 0.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 表ID
        /// </summary>        
        [Display(Name = "表ID")]
        public int ID { get; set; }
        [DataMember]
        /// <summary>
        /// 配件代码  对应配件POST申请存储过程产生的彩盒码
        /// </summary>        
        [Display(Name = "配件代码")]
        public string PartNumber { get; set; }
        [DataMember]
        /// <summary>
        /// 订单编号      一个配件对应唯一的一个订单编号
        /// </summary>        
        [Display(Name = "订单号")]
        public string OrderNumber { get; set; }
        [DataMember]
        /// <summary>
        /// 序列号
        /// </summary>        
        [Display(Name = "序列号")]
        public string SerialNumber { get; set; }
        /// <summary>
        /// The Display label and the doc comment word this differently, but both name this one
        /// value.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 替换设备编号
        /// </summary>        
        [Display(Name = "备用设备ID")]
        public string AlternateDeviceId { get; set; }
        /// <summary>
        /// Status is free text, and nothing here limits it to the listed values. Code that compares
        /// it must match the exact strings, case included.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 状态/null：未操作，Accept：收货，Reject：异常收货，NoReceiving未收货
        /// </summary>        
        [Display(Name = "接收状态")]
        public string Status { get; set; }
        

    }
}
