using System;
using System.Collections.Generic;
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 出库单
    /// </summary>
    public class OutStock : StateContext//继承状态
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
        /// 接收方类型 R-收货仓库，A-受理单位
        /// </summary>
        public string ReceiveType { get; set; }

        /// <summary>
        /// 接收方
        /// </summary>
        public int ReceiverID { get; set; }

        /// <summary>
        /// 出库仓库
        /// </summary>
        public Depot Depot { get; set; }

        /// <summary>
        /// 出库单号
        /// </summary>
        public string SerialNo { get; set; }

        /// <summary>
        /// 库存类型表
        /// </summary>
        public StockType StockType { get; set; }

        /// <summary>
        /// 填写人
        /// </summary>
        public string Filler { get; set; }

        /// <summary>
        /// 填写时间
        /// </summary>
        public DateTime FillTime { get; set; }

        /// <summary>
        /// 审批人
        /// </summary>
        public string Approver { get; set; }

        /// <summary>
        /// 审批时间
        /// </summary>
        public DateTime ApproveTime { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 是否锁定
        /// </summary>
        public bool IsLock { get; set; }

        /// <summary>
        /// 厂家批次号
        /// </summary>
        public string FactoryBatchCode { get; set; }

        /// <summary>
        /// 受理单编码
        /// </summary>
        public string AcceptSerialNo { get; set; }

        /// <summary>
        /// 配件返回箱封条号
        /// </summary>
        public string OutBoxSerialNo { get; set; }

        /// <summary>
        /// 终结人
        /// </summary>
        public string Terminater { get; set; }

        /// <summary>
        /// 终结原因
        /// </summary>
        public string TerminateReason { get; set; }

        /// <summary>
        /// 终结时间
        /// </summary>
        public DateTime TerminateTime { get; set; }
        
        /// <summary>
        /// 出库明细
        /// </summary>
        public IList<OutStockDtl> OutStockDtlList { 
          // The getter hands back the live list, so callers that add or remove lines change this
          // order's details directly.
          get{ return _OutStockDtlList; } 
          set{ 
              // The setter stores whatever it is given, null included, so code that reads the list
              // after an assignment must be ready for null.
              _OutStockDtlList = value;
          } 
        }

        #region 方法

        /// <summary>
        /// Starts as an empty list, so a newly built order can be enumerated and filled without a
        /// null check.
        /// </summary>
        private IList<OutStockDtl> _OutStockDtlList = new List<OutStockDtl>();

        /// <summary>
        /// 创建
        /// </summary>
        public void Create()
        {
            // Create always starts from a new start state and drops any state the order held
            // before, so calling it on an existing order resets its state.
            CurrentState = new OutStockStartState();
            (CurrentState as OutStockState).Create();
        }

        /// <summary>
        /// 修改
        /// </summary>
        public void Update()
        {
            // Update always moves into the approve state, whatever the current state is, before it
            // delegates the update.
            CurrentState = new OutStockApproveState();
            (CurrentState as OutStockState).Update();
        }

        /// <summary>
        /// 作废
        /// </summary>
        public void Cancel()
        {
            // ParseState maps the stored state to its concrete object before the call. If the
            // result is not an OutStockState, the "as" cast yields null and the call throws
            // NullReferenceException.
            CurrentState = StateHelper.ParseState(CurrentState);
            (CurrentState as OutStockState).Cancel();
        }

        /// <summary>
        /// 审核
        /// </summary>
        public void Approve()
        {
            // Same pattern as Cancel: the state is parsed first, then Approve is delegated to it.
            CurrentState = StateHelper.ParseState(CurrentState);
            (CurrentState as OutStockState).Approve();
        }

        #endregion
    }
}
