/*
 * Header fields of an outbound stock document: node, receiver, depot, serial number, progress,
 * type, filler and approver data, total, lock, batch and linked numbers, and termination data.
 * OutStockInfo derives from this class and adds a settlement name, so these members are shared by
 * both. Each ID and its name string are set independently.
 */
using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class OutStockBaseInfo
    {
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }
        [DataMember]
        [Display(Name = "机构")]
        public int NodeID { get; set; }
        [DataMember]
        public string NodeNames { get; set; }
        [DataMember]
        [Display(Name = "供货方类型")]
        public string ReceiveType { get; set; }
        [DataMember]
        [Display(Name = "供货方ID")]
        public int ReceiverID { get; set; }
        [DataMember]
        [Display(Name = "供货方")]
        public string Receiver { get; set; }
        [DataMember]
        [Display(Name = "仓库")]
        public int DepotID { get; set; }
        [DataMember]
        public string DepotNames { get; set; }
        [DataMember]
        [Display(Name = "单号")]
        public string SerialNo { get; set; }
        [DataMember]
        [Display(Name = "进度")]
        public string CurrentStateProgress { get; set; }
        [DataMember]
        [Display(Name = "出入库类型")]
        public int StockTypeID { get; set; }
        [DataMember]
        public string StockTypeTypeName { get; set; }
        [DataMember]
        [Display(Name = "制单人")]
        public string Filler { get; set; }
        /// <summary>
        /// FillTime, ApproveTime and TerminateTime are non-nullable, so an unset value reads as
        /// DateTime.MinValue.
        /// </summary>
        [DataMember]
        [Display(Name = "制单时间")]
        public DateTime FillTime { get; set; }
        [DataMember]
        [Display(Name = "审批人")]
        public string Approver { get; set; }
        [DataMember]
        [Display(Name = "审批时间")]
        public DateTime ApproveTime { get; set; }
        /// <summary>
        /// Total and Remark match InTotal and Note on InStockInfo in meaning but not in name. The
        /// two headers therefore cannot be mapped onto each other by matching member names.
        /// </summary>
        [DataMember]
        [Display(Name = "金额")]
        public decimal Total { get; set; }
        [DataMember]
        [Display(Name = "备注")]
        public string Remark { get; set; }
        [DataMember]
        [Display(Name = "是否锁定")]
        public bool IsLock { get; set; }
        [DataMember]
        [Display(Name = "厂家批次")]
        public string FactoryBatchCode { get; set; }
        [DataMember]
        [Display(Name = "关联受理单")]
        public string AcceptSerialNo { get; set; }
        /// <summary>
        /// Holds the same kind of value that OutStockFindRequest.OutBoxSerialNo filters on.
        /// </summary>
        [DataMember]
        [Display(Name = "关联装箱单号")]
        public string OutBoxSerialNo { get; set; }
        /// <summary>
        /// Terminater, TerminateReason and TerminateTime record a revocation together, and each is
        /// set independently.
        /// </summary>
        [DataMember]
        [Display(Name="撤销人")]
        public string Terminater { get; set; }
        [DataMember]
        [Display(Name="撤销原因")]
        public string TerminateReason { get; set; }
        [DataMember]
        [Display(Name="撤销时间")]
        public DateTime TerminateTime { get; set; }
    }
}
