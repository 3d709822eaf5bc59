/*
 * Start state of the change-depot flow. Only Create is allowed: it installs the approve state
 * first and then raises a SubmittedEvent that carries the context.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class ChangeDepotStartState : ChangeDepotState
    {
        private string _progress = "待提交";
        public override string Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        public override void Create()
        {
            context.CurrentState = new ChangeDepotApproveState();
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = context });
        }


    }
}
