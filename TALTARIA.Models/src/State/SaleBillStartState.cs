/*
 * Entry state of a sale bill, with progress 待提交.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class SaleBillStartState : SaleBillState
    {
        private string _progress = "待提交";
        public override string Progress
        {
            get
            {
                return _progress;
            }

            set
            {
                _progress = value;
            }
        }

        public override void Create()
        {
            var f = this.context as SaleBill;
            // A negative bill goes to approval first; any other bill skips approval and waits for
            // out-stock. The context must be a SaleBill, or f is null and this line throws.
            if (f.IsNegative)
                context.CurrentState = new SaleBillApproveState();
            else
                context.CurrentState = new SaleBillOutStockState();

        }
    }
}
