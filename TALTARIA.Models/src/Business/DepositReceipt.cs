/*
 * Deposit receipt linked to an accept order by AcceptSerialNo, holding the deposit total and the
 * refunded total along with refund operator, time and remark. Its actions work through the
 * inherited CurrentState: Create assigns a new DepositReceiptStartState, and Refund and Cancel
 * both assign a new DepositReceiptRefundState, each then calling the matching DepositReceiptState
 * method. No state is parsed from a previous value, and no totals are checked or changed here.
 */
using TALTARIA.Models.State;
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using System;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// 押金单
    /// </summary>
    public class DepositReceipt : StateContext
    {
        public int ID { get; set; }
        public Node Node { get; set; }
        public string SerialNo { get; set; }
        public string AcceptSerialNo { get; set; }
        public string Filler { get; set; }
        public DateTime FillTime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 押金合计
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// 退还押金合计
        /// </summary>
        public decimal RefundTotal { get; set; }

        public string RefundOperator { get; set; }
        public DateTime RefundTime { get; set; }
        public string RefundRemark { get; set; }
        public void Create() {
            this.CurrentState = new DepositReceiptStartState();
            (this.CurrentState as DepositReceiptState).Create();
        }

        public void Refund() {
            this.CurrentState = new DepositReceiptRefundState();
            (this.CurrentState as DepositReceiptState).Refund();
        }

        public void Cancel()
        {
            this.CurrentState = new DepositReceiptRefundState();
            (this.CurrentState as DepositReceiptState).Cancel();
        }
    }
}
