using System;
using System.Runtime.Serialization;
using System.ComponentModel.DataAnnotations;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 入库单临时表
    /// </summary>
    [Serializable]
    [DataContract]
    public class InStockViewInfo
    {
        /// <summary>
        /// 主键   
        /// </summary>
        [DataMember]
        [Display(Name = "表ID")]
        public int ID { get; set; }

        /// <summary>
        /// 机构的ID
        /// </summary>
        [DataMember]
        [Display(Name = "机构ID")]
        public int NodeID { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        [DataMember]
        [Display(Name = "机构名称")]
        public string NodeNames { get; set; }

        /// <summary>
        /// 供货方类型
        /// </summary>
        [DataMember]
        [Display(Name = "供货方类型")]
        public string SupplyType { get; set; }

        /// <summary>
        /// 供货方ID
        /// </summary>
        [DataMember]
        [Display(Name = "供货方Id")]
        public int SupplierID { get; set; }

        /// <summary>
        /// 供货方
        /// </summary>
        [DataMember]
        [Display(Name = "供货方")]
        public string Supplier { get; set; }




        /// <summary>
        /// 仓库的ID
        /// </summary>
        [DataMember]
        [Display(Name = "仓库ID")]
        public int DepotID { get; set; }


        /// <summary>
        /// 仓库名称
        /// </summary>
        [DataMember]
        [Display(Name = "仓库")]
        public string DepotNames { get; set; }

        /// <summary>
        /// 单号   
        /// </summary>
        [DataMember]
        [Display(Name = "单号")]
        public string SerialNo { get; set; }

        /// <summary>
        /// 进度   
        /// </summary>
        [DataMember]
        [Display(Name = "进度")]
        public string Progress { get; set; }

        /// <summary>
        /// 出入库类型ID
        /// </summary>
        [DataMember]
        [Display(Name = "出入库类型ID")]
        public int StockTypeID { get; set; }

        /// <summary>
        /// 出入库类型
        /// </summary>
        [DataMember]
        [Display(Name = "出入库类型")]
        public string StockTypeTypeName { get; set; }

        /// <summary>
        /// 订单单号   
        /// </summary>
        [DataMember]
        [Display(Name = "订单单号")]
        public string PurchaseOrderSerialNo { get; set; }

        /// <summary>
        /// 厂家订单号   
        /// </summary>
        [DataMember]
        [Display(Name = "厂家订单号")]
        public string FactorySerialNo { get; set; }

        /// <summary>
        /// 制单人   
        /// </summary>
        [DataMember]
        [Display(Name = "制单人")]
        public string Filler { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        [DataMember]
        [Display(Name = "制单时间")]
        public DateTime FillTime { get; set; }

        /// <summary>
        /// 审批人   
        /// </summary>
        [DataMember]
        [Display(Name = "审批人")]
        public string Approver { get; set; }

        /// <summary>
        /// 审批时间   
        /// </summary>
        [DataMember]
        [Display(Name = "审批时间")]
        public DateTime ApproveTime { get; set; }

        /// <summary>
        /// 是否来料异常
        /// </summary>
        [DataMember]
        [Display(Name = "是否来料异常")]
        public bool IsInError { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        [DataMember]
        [Display(Name = "金额")]
        public decimal InTotal { get; set; }


        /// <summary>
        /// 备注   
        /// </summary>
        [DataMember]
        [Display(Name = "备注")]
        public string Note { get; set; }

        /// <summary>
        /// 是否锁定   
        /// </summary>
        [DataMember]
        [Display(Name = "是否锁定")]
        public Boolean IsLock { get; set; }

        /// <summary>
        /// 是否报销   
        /// </summary>
        [DataMember]
        [Display(Name = "是否报销")]
        public bool IsHand { get; set; }


        /// <summary>
        /// 报销时间
        /// </summary>
        [DataMember]
        [Display(Name = "报销时间")]
        public DateTime HandTime { get; set; }


        /// <summary>
        /// 关联出库单号
        /// </summary>
        [DataMember]
        [Display(Name = "关联出库单号")]
        public string LinkOutSerialNo { get; set; }

        /// <summary>
        /// 关联受理号
        /// </summary>
        [DataMember]
        [Display(Name = "关联受理单号")]
        public string AcceptSerialNo { get; set; }


        /// <summary>
        /// 往来单位/结算单位
        /// </summary>
        [DataMember]
        [Display(Name = "结算单位")]
        public string SettlementNames { get; set; }


        /// <summary>
        /// 撤销人
        /// </summary>
        [DataMember]
        [Display(Name = "撤销人")]
        public string Terminater { get; set; }


        /// <summary>
        /// 撤销原因
        /// </summary>
        [DataMember]
        [Display(Name = "撤销原因")]
        public string TerminateReason { get; set; }

        /// <summary>
        /// 撤销时间
        /// </summary>
        [DataMember]
        [Display(Name = "撤销时间")]
        public DateTime TerminateTime { get; set; }

    }
}
