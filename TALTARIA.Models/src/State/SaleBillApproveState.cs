/*
 * Approval step of a sale bill, with progress 待审核, entered from SaleBillStartState when the bill
 * is negative. Approve completes it and raises SubmittedEvent, and Cancel moves it to
 * SaleBillCancelState.
 */
using Infrastructure.Domain.Events;
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using TALTARIA.Models.Events;
using System;

namespace TALTARIA.Models.State
{
    public class SaleBillApproveState : SaleBillState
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
            context.CurrentState = new SaleBillCompleteState();
            // The event is raised after the swap, so handlers see SaleBillCompleteState as the
            // current state.
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = this.context });
        }

        public override void Cancel()
        {
            context.CurrentState = new SaleBillCancelState();
        }
    }
}
