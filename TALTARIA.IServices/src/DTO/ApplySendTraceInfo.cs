/*
 * Data contract for a shipment trace: the sending and receiving units, the outbound and freight
 * numbers, the send and receive times, and an ApplyRemoveTrackerID labelled as the application
 * detail.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [Serializable]
    [DataContract]
    public class ApplySendTraceInfo
    {
        [DataMember]
        public int ID { get; set; }
        [DataMember]
        [Display(Name="发货单位")]
        public int SendNodeID { get; set; }
        /// <summary>
        /// SendNodeNames holds the name of the unit in SendNodeID. Nothing here keeps the two in
        /// step, so whoever fills the object sets both, and the same holds for ReceiveNodeNames.
        /// </summary>
        [DataMember]
        public string SendNodeNames { get; set; }
        [DataMember]
        [Display(Name = "出库单号")]
        public string OutSerialNo { get; set; }
        [DataMember]
        [Display(Name = "货运单号")]
        public string FreightNo { get; set; }
        [DataMember]
        [Display(Name = "收货单位")]
        public int ReceiveNodeID { get; set; }
        [DataMember]
        public string ReceiveNodeNames { get; set; }
        [DataMember]
        [Display(Name = "发货时间")]
        public DateTime SendDateTime { get; set; }
        [DataMember]
        [Display(Name = "收货时间")]
        public DateTime ReceiveDateTime { get; set; }
        [DataMember]
        [Display(Name = "申请明细")]
        public int ApplyRemoveTrackerID { get; set; }
    }
}
