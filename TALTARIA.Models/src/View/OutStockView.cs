using System;

namespace TALTARIA.Models.View
{
    /// <summary>
    /// 以件删货，单重支出
    /// </summary>
    public class OutStockView
    {
        /// <summary>
        /// 出库单ID
        /// </summary>
        public int ID { get; private set; }
        /// <summary>
        /// 出库单库存点部ID
        /// </summary>
        public int NodeID { get; private set; }
        /// <summary>
        /// 出库单库存点部
        /// </summary>
        public string NodeNames { get; private set; }
        /// <summary>
        /// 收货类型
        /// <remarks>1：收货类型 ReceiveType_Sales</remarks>
        /// <remarks>2：收货类型 ReceiveType_Provider</remarks>
        /// <remarks>3：收货类型 ReceiveType_TransferRecv</remarks>
        /// <remarks>4：收货类型 ReceiveType_TransferTo</remarks>
        /// </summary>
        public string ReceiveType { get; private set; }
        /// <summary>
        /// 收货公司
        /// </summary>
        public int ReceiverID { get; private set; }
        /// <summary>
        /// 收货公司名称
        /// </summary>
        public string Receiver { get; private set; }
        /// <summary>
        /// 出库库存点仓库
        /// </summary>
        public int DepotID { get; private set; }
        /// <summary>
        /// 出库库存点仓库部门
        /// </summary>
        public string DepotNames { get; private set; }
        /// <summary>
        /// 出库单号
        /// </summary>
        public string SerialNo { get; private set; }
        /// <summary>
        /// 出库单进度
        /// <remarks>1：出库单进度状态 Progress_OutStock_NoOut</remarks>
        /// <remarks>2：出库单进度状态 Progress_OutStock_Locked</remarks>
        /// <remarks>3：出库单进度状态 Progress_OutStock_Error</remarks>
        /// <remarks>4：出库单进度状态 Progress_OutStock_OutStock</remarks>
        /// <remarks>5：出库单进度状态 Progress_OutStock_Terminate</remarks>
        /// <remarks>6：出库单进度状态 Progress_OutStock_InStock</remarks>
        /// </summary>
        public string Progress { get; private set; }
        /// <summary>
        /// 库存类型
        /// </summary>
        public int StockTypeID { get; private set; }
        /// <summary>
        /// 库存类型
        /// </summary>
        public string StockTypeTypeName { get; private set; }
        /// <summary>
        /// 制单人
        /// </summary>
        public string Filler { get; private set; }
        /// <summary>
        /// 制单时间
        /// </summary>
        public DateTime FillTime { get; private set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Approver { get; private set; }
        /// <summary>
        /// 审核时间
        /// </summary>
        public DateTime ApproveTime { get; private set; }
        /// <summary>
        /// 出库单总金额
        /// </summary>
        public decimal Total { get; private set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; private set; }
        /// <summary>
        /// 锁定标识
        /// </summary>
        public bool IsLock { get; private set; }
        /// <summary>
        /// 厂家批次号
        /// </summary>
        public string FactoryBatchCode { get; private set; }
        /// <summary>
        /// KBB最后一次转库/调拨，记录受理号
        /// </summary>
        public string AcceptSerialNo { get; private set; }
        /// <summary>
        /// 结算公司
        /// </summary>
        public string SettlementNames { get; private set; }
        /// <summary>
        /// 包箱单号
        /// </summary>
        public string OutBoxSerialNo { get; private set; }   
        /// <summary>
        /// 终止人
        /// </summary>
        public String Terminater { get; set; }
        /// <summary>
        /// 终止原因
        /// </summary>
        public String TerminateReason { get; set; }
        /// <summary>
        /// 终止时间
        /// </summary>
        public DateTime TerminateTime { get; set; }
    }
}
