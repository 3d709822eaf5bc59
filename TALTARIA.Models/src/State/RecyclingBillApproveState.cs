/*
 * Approval step of a recycling bill, with progress 待审核. Approve completes the bill and raises
 * SubmittedEvent, while Cancel moves it to RecyclingBillCancelState with no event.
 */
using Infrastructure.Domain.Events;
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using TALTARIA.Models.Events;
using System;

namespace TALTARIA.Models.State
{
    public class RecyclingBillApproveState : RecyclingBillState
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
            context.CurrentState = new RecyclingBillCompleteState();
            // The event is raised after the swap, so handlers see the context already in
            // RecyclingBillCompleteState.
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = this.context });
        }

        public override void Cancel()
        {
            context.CurrentState = new RecyclingBillCancelState();
        }
    }
}
