/*
 * Invoicing step of a repair settlement, with progress 待开票. MakeInvoice finishes the settlement in
 * SendRepairSettlementCompleteState and raises SubmittedEvent; the other two actions throw.
 */
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;
using System;

namespace TALTARIA.Models.State
{
    public class SendRepairSettlementMakeInvoiceState : SendRepairSettlementState
    {

        private string _Progress = "待开票";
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

        public override void MakeInvoice()
        {
            context.CurrentState = new SendRepairSettlementCompleteState();
            // Handlers run with the context already settled, since the swap comes before the
            // event.
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = this.context });
        }
    }
}
