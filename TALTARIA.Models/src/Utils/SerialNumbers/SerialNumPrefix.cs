namespace TALTARIA.Models.Utils.SerialNumbers
{
    /// <summary>
    /// Two-letter document type codes that go at the start of serial numbers. The constant names
    /// with "Prifix" are used as they stand. Renaming them breaks every caller.
    /// </summary>
    public class SerialNumPrefix
    {
        /// <summary>
        /// 单据前缀：销售单
        /// </summary>
        public const string Prefix_Accept = "SL";
        /// <summary>
        /// 单据前缀：入库单
        /// </summary>
        public const string Prefix_InStock = "RK";
        /// <summary>
        /// 单据前缀：出库单
        /// </summary>
        public const string Prefix_OutStock = "CK";
        /// <summary>
        /// 单据前缀：包箱单
        /// </summary>
        public const string Prefix_PackBox = "ZX";
        /// <summary>
        /// 单据前缀：领料请求单
        /// </summary>
        public const string Prefix_MaterialRequest = "LL";
        /// <summary>
        /// 单据前缀：领料单
        /// </summary>
        public const string Prefix_Material = "FL";
        /// <summary>
        /// 单据前缀：领料退货单
        /// </summary>
        public const string Prefix_MaterialRefund = "TL";
        /// <summary>
        /// 单据前缀：采购单
        /// </summary>
        public const string Prefix_PurchaseOrder = "PO";
        /// <summary>
        /// 单据前缀：申请单
        /// </summary>
        public const string Prefix_Apply = "SQ";
        /// <summary>
        /// 单据前缀：结算账目
        /// </summary>
        public const string Prefix_Statement = "SY";
        /// <summary>
        /// 单据前缀：零售孤单
        /// </summary>
        public const string Prefix_Retail = "LS";
        /// <summary>
        /// 单据前缀：库存调整单
        /// </summary>
        public const string Prefix_StockAdjust = "TZ";
        /// <summary>
        /// 单据前缀：仓库转储单
        /// </summary>
        public const string Prefix_ChangeDepot = "ZC";
        /// <summary>
        /// 单据前缀：预收款单
        /// </summary>
        public const string Prefix_AdvanceReceipts = "YS";
        /// <summary>
        /// 单据前缀：预约单
        /// </summary>
        public const string Prefix_DepositReceipt = "YJ";
        /// <summary>
        /// 单据前缀：组装申请单
        /// </summary>
        public const string Prefix_WorkSerialNoProduce = "SC";
        /// <summary>
        /// 单据前缀：工单分配单
        /// </summary>
        public const string Prefix_WorkSerialNoAssign = "FP";
        /// <summary>
        /// 单据前缀：撤销单
        /// </summary>
        public const string Prefix_Cancell = "JX";
        /// <summary>
        /// 单据前缀：报废单
        /// </summary>
        public const string Prefix_Scrap = "BF";
        /// <summary>
        /// 单据前缀：预约单
        /// </summary>
        public const string Prefix_BookingAccept = "YS";
        /// <summary>
        /// 单据前缀：回寄单
        /// </summary>
        public const string Prefix_ForWard = "ZS";
        /// <summary>
        /// 单据前缀：受理流水手机记录
        /// </summary>
        public const string Prefix_AcceptPhone = "SJ";
        /// <summary>
        /// 单据前缀：授信单
        /// </summary>
        public const string Prifix_QuotaManage = "ED";
        /// <summary>
        ///单据前缀：授信单调整单
        /// </summary>
        public const string Prifix_QuotaAdjust = "QA";
        /// <summary>
        ///单据前缀：销售IMEI上架单
        /// </summary>
        public const string Prifix_SalesIMEIShelves = "XS";
        /// <summary>
        /// 单据前缀：销售结算单
        /// </summary>
        public const string Prifix_SettlementSlip = "DX";
        /// <summary>
        /// 单据前缀：门店任务销售单
        /// </summary>
        public const string Prifix_SaleBill = "XB";
        /// <summary>
        /// 销售保险卡前缀
        /// </summary>
        public const string Prifix_SalesInsureCard = "BX";
        /// <summary>
        /// 库存转KBB检测单前缀
        /// </summary>
        public const string Prefix_KBBTestBill = "KT";
        /// <summary>
        /// 回收冲账单前缀
        /// </summary>
        public const string Prefix_RecyclingBill = "HX";


    }
}
