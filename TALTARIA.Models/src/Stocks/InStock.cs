/*
 * In-stock document with its node, depot, supplier, source document numbers, approval and
 * termination data, total and detail lines, driven by a state machine inherited from StateContext.
 * Create installs InStockStartState. Update and HandIn each install a fixed state,
 * InStockApproveState and InStockCompleteState, no matter what CurrentState held. Approve and
 * Cancel instead rebuild the current state through StateHelper.ParseState. Each then calls the
 * state method of the same name, so the actual rules sit in the state classes.
 */
using Infrastructure;
using Infrastructure.Encryption;
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.State;
using TALTARIA.Models.Utils.SerialNumbers;
using System;
using System.Collections.Generic;
using Infrastructure.Validation;
using TALTARIA.Models.Business;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 业务单元，可根据具体项目明而定名
    /// </summary>
    public class InStock : StateContext
    {
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 入库点
        /// </summary>
        public Node Node
        {
            get;
            set;
        }

        /// <summary>
        /// 供应类型(网点 厂家)
        /// </summary>
        public string SupplyType
        {
            get;
            set;
        }

        /// <summary>
        /// 供应商ID
        /// </summary>
        /// <value></value>
        public int SupplierID
        {
            // Held as a raw ID rather than an object reference.
            get;
            set;
        }


        public Depot Depot
        {
            get;
            set;
        }

        /// <summary>
        /// 入库单号
        /// </summary>
        public string SerialNo
        {
            get;
            set;
        }

        /// <summary>
        /// 入库类别
        /// </summary>
        public StockType StockType
        {
            get;
            set;
        }

        /// <summary>
        /// 相关采购单号
        /// </summary>
        public string PurchaseOrderSerialNo
        {
            get;
            set;
        }

        /// <summary>
        /// 厂家送修单号
        /// </summary>
        public string FactorySerialNo
        {
            get;
            set;
        }

        /// <summary>
        /// 关联接修单号
        /// </summary>
        public string AcceptSerialNo
        {
            get;
            set;
        }


        /// <summary>
        /// 业务部经办人
        /// </summary>
        /// <value></value>
        public string Filler
        {
            get;
            set;
        }

        /// <summary>
        /// 经办时间
        /// </summary>
        /// <value></value>
        public DateTime FillTime
        {
            get;
            set;
        }

        /// <summary>
        /// 确认人
        /// </summary>
        /// <value></value>
        public string Approver
        {
            get;
            set;
        }

        /// <summary>
        /// 确认时间
        /// </summary>
        /// <value></value>
        public DateTime ApproveTime
        {
            get;
            set;
        }

        /// <summary>
        /// 是否出错
        /// </summary>
        /// <value></value>
        public bool IsInError
        {
            get;
            set;
        }

        /// <summary>
        /// 入库总额
        /// </summary>
        public decimal InTotal
        {
            // A stored value; nothing here sums InStockDtlList into it, so it changes only when
            // set.
            get;
            set;
        }

        /// <summary>
        /// 备注（存储物流信息）
        /// </summary>
        public string Note
        {
            get;
            set;
        }

        /// <summary>
        /// 仓库无权限修改
        /// </summary>
        /// <value></value>
        public bool IsLock
        {
            get;
            set;
        }


        /// <summary>
        /// 是否手工单
        /// </summary>
        /// <value></value>
        public bool IsHand
        {
            get;
            set;
        }

        /// <summary>
        /// 手工单到达时间
        /// </summary>
        public DateTime HandTime
        {
            // Non-nullable, so a non-manual document keeps DateTime.MinValue here unless set.
            get;
            set;
        }
        /// <summary>
        /// 关联出库编号网点间调拨
        /// </summary>
        public string LinkOutSerialNo
        {
            get;
            set;
        }

        /// <summary>
        /// 终止人
        /// </summary>
        public string Terminater
        {
            get;
            set;
        }

        /// <summary>
        /// 终止原因
        /// </summary>
        public string TerminateReason
        {
            get;
            set;
        }

        /// <summary>
        /// 终止时间
        /// </summary>
        public DateTime TerminateTime
        {
            // Like the other times, it stays DateTime.MinValue until the document is terminated
            // and the value is set.
            get;
            set;
        }
        //入库单 明细
        public IList<InStockDtl> InStockDtlList
        {
            get
            {
                return _InStockDtlList;
            }
            set
            {
                _InStockDtlList = value;
            }
        }
        /// <summary>
        /// Starts empty so details can be added at once; adding a line does not set the line's
        /// InStock back-reference.
        /// </summary>
        private IList<InStockDtl> _InStockDtlList = new List<InStockDtl>();

        /// <summary>
        /// 创建入库单
        /// </summary>
        public void Create()
        {
            // The previous state is discarded; Create runs on a fresh start state.
            this.CurrentState = new TALTARIA.Models.State.InStockStartState();
            ((this.CurrentState as InStockState)).Create();
        }

        /// <summary>
        /// 保存入库单
        /// </summary>
        public void Update()
        {
            // Installs InStockApproveState directly instead of parsing CurrentState, so Update
            // always runs the approve state's logic, whatever state the document was in.
            this.CurrentState = new InStockApproveState();
            ((this.CurrentState as InStockState)).Update();
        }

        /// <summary>
        /// 提交确认
        /// </summary>
        public void HandIn()
        {
            // Likewise, HandIn always runs on a new InStockCompleteState.
            this.CurrentState = new InStockCompleteState();
            ((this.CurrentState as InStockState)).HandIn();
        }

        /// <summary>
        /// 批准
        /// </summary>
        public void Approve()
        {
            // ParseState rebuilds the stored state; a result that is not an InStockState makes the
            // as-cast null and the call throws NullReferenceException.
            this.CurrentState = StateHelper.ParseState(CurrentState);
            (this.CurrentState as InStockState).Approve();
        }

        /// <summary>
        /// 作废
        /// </summary>
        public void Cancel()
        {
            // Same parse-then-delegate path as Approve, ending in the state's Cancel.
            this.CurrentState = StateHelper.ParseState(CurrentState);
            ((this.CurrentState as InStockState)).Cancel();
        }
    }
}
