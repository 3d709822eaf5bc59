using System;

namespace TALTARIA.Models.View
{
    /// <summary>
    /// Stock adjustment header for one node and supplier. AdjustType holds the increase or decrease
    /// marker as text. IsLock is the lock flag. FillTime and ApproveTime are non-nullable, so an
    /// adjustment that has not been approved still shows a default ApproveTime.
    /// </summary>
    public class StockAdjustView
    {
        /// <summary>
        /// 库存调整ID
        /// </summary>
        public int ID { get; private set; }
        /// <summary>
        /// 库存调整点部ID
        /// </summary>
        public int NodeID { get; private set; }
        /// <summary>
        /// 供应商ID
        /// </summary>
        public int SupplierID { get; private set; }
        /// <summary>
        /// 调整类型 StockAdjustType_Increase & StockAdjustType_Decrease
        /// </summary>
        public string AdjustType { get; private set; }
        /// <summary>
        /// 单号
        /// </summary>
        public string SerialNo { get; private set; }
        /// <summary>
        /// 单据状态
        /// </summary>
        public string Progress { get; private set; }
        /// <summary>
        /// 经办人
        /// </summary>
        public string Handler { get; private set; }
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
        /// 锁定标志
        /// </summary>
        public bool IsLock { get; private set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; private set; }
        /// <summary>
        /// 库存调整点部
        /// </summary>
        public string NodeNames { get; private set; }
        /// <summary>
        /// 供应商， 不能更改
        /// </summary>
        public string SupplierNames { get; private set; }
    }
}
