/*
 * Models a stock adjustment bill with its detail lines and drives its lifecycle through the state
 * object inherited from StateContext. Create always installs a new start state, whatever the
 * previous state was. Approve and Cancel first rebuild the state from CurrentState with
 * StateHelper.ParseState, then delegate to it as a StockAdjustState. Cancel is gated by CanCancel,
 * which scans the detail lines and throws a FaultException that stops the cancellation.
 */
using System;
using System.Collections.Generic;
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using System.ServiceModel;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 库存调整单
    /// </summary>
    public class StockAdjust : StateContext
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 归属机构
        /// </summary>
        public Node Node { get; set; }

        /// <summary>
        /// 供应商
        /// </summary>
        public int SupplierID { get; set; }

        /// <summary>
        /// 调整单类型 INADJUST-调整增加，OUTADJUST-调整减少
        /// </summary>
        public string AdjustType { get; set; }

        /// <summary>
        /// 盘点单号
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// 经手人
        /// </summary>
        public string Handler { get; set; }

        /// <summary>
        /// 填写人
        /// </summary>
        public string Filler { get; set; }

        /// <summary>
        /// 填写日期
        /// </summary>
        public DateTime FillTime { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        public string Approver { get; set; }

        /// <summary>
        /// 审批日期
        /// </summary>
        public DateTime ApproveTime { get; set; }

        /// <summary>
        /// 是否锁定
        /// </summary>
        public bool IsLock { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// 库存调整单明细
        /// </summary>
        public IList<StockAdjustDtl> StockAdjustDtls
        {
            get { return _StockAdjustDtls; }
            set
            {
                // Replaces the whole list; assigning null makes the foreach in CanCancel throw a
                // NullReferenceException.
                _StockAdjustDtls = value;
            }
        }

        #region 方法

        /// <summary>
        /// Starts as an empty list, so a new bill passes CanCancel without any detail lines being
        /// added.
        /// </summary>
        IList<StockAdjustDtl> _StockAdjustDtls = new List<StockAdjustDtl>();

        /// <summary>
        /// 创建
        /// </summary>
        public void Create()
        {
            CurrentState = new StockAdjustStartState();
            (CurrentState as StockAdjustState).Create();
        }

        /// <summary>
        /// 审核
        /// </summary>
        public void Approve()
        {
            // If the parsed state is not a StockAdjustState, the as-cast yields null and the next
            // call throws a NullReferenceException.
            CurrentState = StateHelper.ParseState(CurrentState);
            (CurrentState as StockAdjustState).Approve();
        }

        /// <summary>
        /// 作废
        /// </summary>
        public void Cancel()
        {
            // CanCancel either returns true or throws, so a bill with a zero-amount line leaves
            // CurrentState unchanged and the fault reaches the caller.
            if (CanCancel())
            {
                CurrentState = StateHelper.ParseState(CurrentState);
                (CurrentState as StockAdjustState).Cancel();
            }
        }
        public bool CanCancel()
        {
            // An empty detail list skips the loop and returns true, so cancelling a bill with no
            // lines is allowed.
            foreach (StockAdjustDtl m in StockAdjustDtls)
            {
                if (m.AdjustAmount==0)
                {
                    // FaultException comes from System.ServiceModel, so this message is delivered
                    // to a WCF client as a fault rather than as a false return.
                    throw new FaultException("调整数量不能为0!");
                }
                if (m.AdjustAmount == 0 && m.Money != 0)
                {
                    throw new FaultException("明细数据中不允许单独调整金额!");
                }
            }
            return true;
        }

        #endregion


    }
}
