using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// INV.调整单数据传输对象（抬头表）
    /// </summary>
    [Serializable]
    [DataContract]
    public class ConsignmentIncreaseOrderInfo
    {
        [DataMember]
        /// <summary>
        /// 表ID
        /// </summary>        
        [Display(Name = "表ID")]
        public int ID { get; set; }
        /// <summary>
        /// Only the numeric ID travels in this member; the prefixed document code described above
        /// is not part of this contract.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 关联PO单 申请出库对应的入库单，入库单中采用 TO(Transport Order)的单据后面接上 POST 申请的ID，如TO020902。
        /// </summary>        
        [Display(Name = "入库单Id")]
        public int InstockId { get; set; }
        [DataMember]
        /// <summary>
        /// 交货编号
        /// </summary>        
        [Display(Name = "交货编号")]
        public string DeliveryNumber { get; set; }
        [DataMember]
        /// <summary>
        /// 操作人
        /// </summary>        
        [Display(Name = "操作人")]
        public string Operator { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue if the sender omits it, because DateTime is not nullable
        /// and the member is optional.
        /// </summary>
        [DataMember]
        /// <summary>
        /// 操作时间
        /// </summary>        
        [Display(Name = "操作时间")]
        public DateTime OperateTime { get; set; }
        
    }
}
