using System.ComponentModel.DataAnnotations;
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 出库临时表
    /// </summary>
    [Serializable]
    [DataContract]
    public class OutStockViewInfo
    {
        /// <summary>
        /// 主键   
        /// </summary>
        [DataMember]
        public int ID { get; set; }

        /// <summary>
        /// 机构的ID
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }

        /// <summary>
        /// 机构名称
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }

        /// <summary>
        /// 领用类型
        /// </summary>
        [DataMember]
        public string ReceiveType { get; set; }

        /// <summary>
        /// 领用方Id
        /// </summary>
        [DataMember]
        public int ReceiverID { get; set; }

        /// <summary>
        /// 领用方
        /// </summary>
        [DataMember]
        public string Receiver { get; set; }

        /// <summary>
        /// 仓库的ID
        /// </summary>
        [DataMember]
        public int DepotID { get; set; }


        /// <summary>
        /// 仓库名称
        /// </summary>
        [DataMember]
        public string DepotNames { get; set; }

        /// <summary>
        /// 单号   
        /// </summary>
        [DataMember]
        public string SerialNo { get; set; }

        /// <summary>
        /// 进度   
        /// </summary>
        [DataMember]
        public string Progress { get; set; }

        /// <summary>
        /// 出入库类型ID
        /// </summary>
        [DataMember]
        public int StockTypeID { get; set; }

        /// <summary>
        /// 出入库类型
        /// </summary>
        [DataMember]
        public string StockTypeTypeName { get; set; }

        /// <summary>
        /// 制单人   
        /// </summary>
        [DataMember]
        public string Filler { get; set; }

        /// <summary>
        /// 制单时间
        /// </summary>
        [DataMember]
        public DateTime FillTime { get; set; }

        /// <summary>
        /// 审批人   
        /// </summary>
        [DataMember]
        public string Approver { get; set; }

        /// <summary>
        /// 审批时间   
        /// </summary>
        [DataMember]
        public DateTime ApproveTime { get; set; }

        /// <summary>
        /// 金额   
        /// </summary>
        [DataMember]
        public decimal Total { get; set; }

        /// <summary>
        /// 备注   
        /// </summary>
        [DataMember]
        public string Remark { get; set; }

        /// <summary>
        /// 是否锁定   
        /// </summary>
        [DataMember]
        public Boolean IsLock { get; set; }

        /// <summary>
        /// 厂家批次号
        /// </summary>
        [DataMember]
        public string FactoryBatchCode { get; set; }



        /// <summary>
        /// 关联受理号
        /// </summary>
        [DataMember]
        public string AcceptSerialNo { get; set; }


        /// <summary>
        /// 往来单位/结算单位
        /// </summary>
        [DataMember]
        public string SettlementNames { get; set; }



        /// <summary>
        /// 原单号
        /// </summary>
        [DataMember]
        public string OutBoxSerialNo { get; set; }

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
