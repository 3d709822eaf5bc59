/*
 * Retail approval state, reached from Create when the Retail's IsNegative is true. Approve sets
 * the complete state first and then raises a SubmittedEvent; Cancel moves to cancel with no event.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class RetailApproveState : RetailState
    {
        private string _progress = "待审核";
        public override string Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        public override void Approve()
        {
            context.CurrentState = new RetailCompleteState();
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = context });
        }

        public override void Cancel()
        {
            context.CurrentState = new RetailCancelState();
        }

    }
}
