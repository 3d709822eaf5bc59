/*
 * Pickup step of an accept. Take completes it, runs the outbound stock check and raises
 * SubmittedEvent, while Rollback returns it to processing.
 */
using Infrastructure.Domain.Events;
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using TALTARIA.Models.Events;
using System;

namespace TALTARIA.Models.State
{
    public class AcceptTakeState : AcceptState
    {
        private string _Progress = "待取机";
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

        public override void Take()
        {
            context.CurrentState = new AcceptCompleteState();
            // The state is already complete when CheckIfMustOutStock runs. The context must be an
            // Accept, or f is null and the call throws.
            var f = context as Accept;
            f.CheckIfMustOutStock();
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = this.context });
        }

        public override void Rollback()
        {
            context.CurrentState = new AcceptProcessState();
        }
    }
}
