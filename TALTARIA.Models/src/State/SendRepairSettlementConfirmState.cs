/*
 * Confirmation step of a repair settlement, with progress 待确认. Confirm moves the context to the
 * invoicing state and raises SubmittedEvent; Approve and MakeInvoice throw through the base class.
 */
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;
using System;

namespace TALTARIA.Models.State
{
    public class SendRepairSettlementConfirmState : SendRepairSettlementState
    {

        private string _Progress = "待确认";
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

        public override void Confirm()
        {
            context.CurrentState = new SendRepairSettlementMakeInvoiceState();
            // The event is raised after the swap, so handlers see
            // SendRepairSettlementMakeInvoiceState.
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = this.context });
        }
    }
}
