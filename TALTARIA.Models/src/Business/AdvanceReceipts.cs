/*
 * Advance-payment receipt holding a total plus refund operator, time and remark, driven by state
 * objects through the inherited CurrentState. Each action assigns a new state instance rather than
 * parsing the existing one: Create starts from AdvanceReceiptsStartState, while Refund and Cancel
 * both start from AdvanceReceiptsRefundState and then call the matching method. No checks are made
 * here before delegating.
 */
using TALTARIA.Models.State;
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using System;

namespace TALTARIA.Models.Business
{
    public class AdvanceReceipts : StateContext
    {
        public int ID { get; set; }
        public Node Node { get; set; }
        public string SerialNo { get; set; }
        public string Filler { get; set; }
        public DateTime FillTime { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }
        /// <summary>
        /// 合计
        /// </summary>
        public decimal Total { get; set; }
        public string RefundOperator { get; set; }
        public DateTime RefundTime { get; set; }
        public string RefundRemark { get; set; }
        public void Create() {
            this.CurrentState = new AdvanceReceiptsStartState();
            (this.CurrentState as AdvanceReceiptsState).Create();
        }

        public void Refund() {
          
            this.CurrentState = new AdvanceReceiptsRefundState();
            (this.CurrentState as AdvanceReceiptsState).Refund();
        }

        public void Cancel()
        {
            this.CurrentState = new AdvanceReceiptsRefundState();
            (this.CurrentState as AdvanceReceiptsState).Cancel();
        }

    }
}
