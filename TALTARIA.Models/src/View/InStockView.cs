using System;

namespace TALTARIA.Models.View
{
    /// <summary>
    /// 以单重库，以件配货
    /// </summary>
    public class InStockView
    {
        /// <summary>
        /// 入库单ID
        /// </summary>
        public int ID { get; private set; }
        /// <summary>
        /// 入库库存点部ID
        /// </summary>
        public int NodeID { get; private set; }
        /// <summary>
        /// 供货类型
        /// <remarks>1：供货类型 SupplyType_Purchase</remarks>
        /// <remarks>2：供货类型 SupplyType_Return</remarks>
        /// <remarks>3：供货类型 SupplyType_TransferSend</remarks>
        /// <remarks>4：供货类型 SupplyType_TransferFrom</remarks>
        /// </summary>
        public string SupplyType { get; private set; }
        /// <summary>
        /// 供货公司ID：库存点 or 厂家
        /// </summary>
        public int SupplierID { get; private set; }
        /// <summary>
        /// 入库库存点仓库ID
        /// </summary>
        public int DepotID { get; private set; }
        /// <summary>
        /// 入库单号, 流水号,年月日+5位
        /// </summary>
        public string SerialNo { get; private set; }
        /// <summary>
        /// 入库单进度
        /// <remarks>1：内销入库单状态 Progress_InStock_NoInStock</remarks>
        /// <remarks>2：内销入库单状态 Progress_InStock_SendFinish</remarks>
        /// <remarks>3：内销入库单状态 Progress_InStock_Error</remarks>
        /// <remarks>4：内销入库单状态 Progress_InStock_HasInStock</remarks>
        /// <remarks>5：内销入库单状态 Progress_InStock_Terminate</remarks>
        /// <remarks>6：内销入库单状态 Progress_InStock_Finish</remarks>
        /// </summary>
        public string Progress { get; private set; }
        /// <summary>
        /// 库存类型ID
        /// </summary>
        public int StockTypeID { get; private set; }
        /// <summary>
        /// 采购单号
        /// </summary>
        public string PurchaseOrderSerialNo { get; private set; }

        /// <summary>
        /// 厂家批次号
        /// </summary>
        public string FactorySerialNo { get; private set; }
        /// <summary>
        /// 当入库类型为供货类型SupplyType_Return库存返回时，记录受理单号；
        /// </summary>
        public string AcceptSerialNo { get; private set; }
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
        /// 入库异常标识
        /// </summary>
        public bool IsInError { get; private set; }
        /// <summary>
        /// 库存总金额
        /// </summary>
        public decimal InTotal { get; private set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; private set; }
        /// <summary>
        /// 锁定标识
        /// </summary>
        public bool IsLock { get; private set; }
        /// <summary>
        /// 交货标识
        /// </summary>
        public bool IsHand { get; private set; }
        /// <summary>
        /// 交货日期
        /// </summary>
        public DateTime HandTime { get; private set; }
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
        /// <summary>
        /// 来源出库单号，调拨、转库时使用
        /// </summary>
        public String LinkOutSerialNo { get; private set; }    


        /// <summary>
        /// 入库库存点部
        /// </summary>
        public string NodeNames { get; private set; }
        /// <summary>
        /// 入库库存点仓库部门
        /// </summary>
        public string DepotNames { get; private set; }
        /// <summary>
        /// 类型类型
        /// </summary>
        public string StockTypeTypeName { get; private set; }
        /// <summary>
        /// 供货公司 or 厂家
        /// </summary>
        public string Supplier { get; private set; }
        /// <summary>
        /// 结存公司
        /// </summary>
        public string SettlementNames { get; private set; }
    }
}
