/*
 * Entry state of a repair settlement, with progress 待审核. Approve moves it to the confirmation
 * state and raises SubmittedEvent.
 */
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;
using System;

namespace TALTARIA.Models.State
{
    public class SendRepairSettlementStartState : SendRepairSettlementState
    {

        private string _progress = "待审核";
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

        public override void Approve()
        {
            context.CurrentState = new SendRepairSettlementConfirmState();
            // Each of the three forward steps in this workflow raises SubmittedEvent, so one
            // settlement produces three events from start to finish.
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = this.context });
        }
    }
}
