/*
 * Awaiting-refund step of an advance receipt, with progress 待退款. Refund moves the context to
 * AdvanceReceiptsCompleteState and Cancel moves it to AdvanceReceiptsCancelState; neither raises
 * an event.
 */
using Infrastructure.Utils;
using System;

namespace TALTARIA.Models.State
{
    public class AdvanceReceiptsRefundState : AdvanceReceiptsState
    {
        private string _Progress = "待退款";
        public override string Progress
        {
            get
            {
                return _Progress;
            }

            set
            {
                _Progress = value;
            }
        }

        public override void Refund()
        {
            context.CurrentState = new AdvanceReceiptsCompleteState();
        }

        public override void Cancel()
        {
            context.CurrentState = new AdvanceReceiptsCancelState();
        }
    }
}
