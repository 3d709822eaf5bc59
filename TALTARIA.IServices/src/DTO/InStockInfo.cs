/*
 * Header record of an inbound stock document as it passes between service and client. It holds the
 * owning node, supplier, depot, serial number, progress text, type, filler and approver data,
 * amount, lock and reimbursement flags, and termination data. Each ID and its matching name string
 * are separate members, and this class does not keep them consistent.
 */
using System;
using System.ServiceModel;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;
namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class InStockInfo
    {
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }
        [DataMember]
        [Display(Name="机构")]
        public int NodeID { get; set; }
        [DataMember]
        public string NodeNames { get; set; }
        [DataMember]
        [Display(Name = "供货方类型")]
        public string SupplyType { get; set; }
        [DataMember]
        [Display(Name = "供货方Id")]
        public int SupplierID { get; set; }
        [DataMember]
        [Display(Name = "供货方")]
        public string Supplier { get; set; }
        /// <summary>
        /// depotID and depotNames are camel-cased, unlike the other properties. A DataMember
        /// without a Name takes the property name, so renaming them changes the serialized member
        /// names.
        /// </summary>
        [DataMember]
        [Display(Name = "仓库")]
        public int depotID { get; set; }
        [DataMember]
        public string depotNames { get; set; }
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
        [Display(Name = "订单单号")]
        public string PurchaseOrderSerialNo { get; set; }
        [DataMember]
        [Display(Name = "厂家订单号")]
        public string FactorySerialNo { get; set; }

        [DataMember]
        [Display(Name = "制单人")]
        public string Filler { get; set; }
        /// <summary>
        /// FillTime, ApproveTime, HandTime and TerminateTime are non-nullable DateTime values. A
        /// step that has not happened reads as DateTime.MinValue unless a caller sets it.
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
        [DataMember]
        [Display(Name = "是否来料异常")]
        public bool IsInError { get; set; }
        /// <summary>
        /// InTotal is a stored value; nothing here sums it from the InStockDtlInfo lines.
        /// </summary>
        [DataMember]
        [Display(Name = "金额")]
        public decimal InTotal { get; set; }
        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }
        [DataMember]
        [Display(Name = "是否锁定")]
        public bool IsLock { get; set; }
        [DataMember]
        [Display(Name = "是否报销")]
        public bool IsHand { get; set; }
        [DataMember]
        [Display(Name = "报销时间")]
        public DateTime HandTime { get; set; }
        [DataMember]
        [Display(Name = "关联出库单号")]
        public string LinkOutSerialNo { get; set; }
        [DataMember]
        [Display(Name = "关联受理单号")]
        public string AcceptSerialNo { get; set; }
        [DataMember]
        [Display(Name = "结算单位")]
        public string SettlementNames { get; set; }
        /// <summary>
        /// Terminater, TerminateReason and TerminateTime together record a revocation, as their
        /// display labels show, and each is set independently.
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
