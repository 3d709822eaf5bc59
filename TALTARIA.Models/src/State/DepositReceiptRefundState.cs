/*
 * Deposit-receipt state reached from the start state's Create. Refund moves to the complete state
 * and Cancel to the cancel state; neither raises an event, and Create now throws.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class DepositReceiptRefundState : DepositReceiptState
    {
        private string _Progress = "待退款";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }

        public override void Refund()
        {
            context.CurrentState = new DepositReceiptCompleteState();
        }

        public override void Cancel()
        {
            context.CurrentState = new DepositReceiptCancelState();
        }
    }
}
