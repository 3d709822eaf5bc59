/*
 * Processing step of an accept. Process sends the context to pickup and raises SubmittedEvent,
 * while Rollback returns it to detection without raising any event.
 */
using Infrastructure.Domain.Events;
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using TALTARIA.Models.Events;
using System;

namespace TALTARIA.Models.State
{
    public class AcceptProcessState : AcceptState
    {
        private string _Progress = "待处理";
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


        public override void Process()
        {
            var f = context as Accept;

            context.CurrentState = new AcceptTakeState();
            // The event is raised after the swap, so handlers reading StateContext already see
            // AcceptTakeState in place.
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = this.context });
        }


        public override void Rollback()
        {
            context.CurrentState = new AcceptDetectState();
        }

    }
}
