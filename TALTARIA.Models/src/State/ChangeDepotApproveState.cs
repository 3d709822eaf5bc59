/*
 * Approval step of the change-depot flow. Update installs a new approve state, Approve moves to
 * complete and raises a SubmittedEvent, and Cancel moves to cancel without an event.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class ChangeDepotApproveState : ChangeDepotState
    {
        private string _Progress = "待审批";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }

        /// <summary>
        /// Because a new instance is created, Progress goes back to its default and any value set
        /// on the old state object is dropped.
        /// </summary>
        public override void Update()
        {
            context.CurrentState = new ChangeDepotApproveState();
        }

        public override void Approve()
        {
            context.CurrentState = new ChangeDepotCompleteState();
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = context });
        }

        public override void Cancel()
        {
            context.CurrentState = new ChangeDepotCancelState();
        }

    }
}
