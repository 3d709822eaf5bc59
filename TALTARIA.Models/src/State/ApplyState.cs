/*
 * State machine for an apply record. ApplyState rejects every action with a FaultException, and
 * its four subclasses each override only the actions allowed at their Progress. The start state's
 * Create leads to the approve state. The approve state's Approve leads to complete and its Cancel
 * leads to cancel. The complete and cancel states allow nothing further. Create and Approve both
 * raise a SubmittedEvent; Cancel raises none.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class ApplyState : IState
    {
        public StateContext context { get; set; }

        /// <summary>
        /// This stays null on the base type, so StateHelper skips ApplyState itself. Each subclass
        /// overrides it with a fixed default, and that default forms its registry key.
        /// </summary>
        public virtual string Progress { get; set; }

        public virtual void Create()
        {
            throw new FaultException("当前进度下不允许提交.");
        }

        public virtual void Approve()
        {
            throw new FaultException("当前进度下不允许审核.");
        }

        public virtual void Cancel()
        {
            throw new FaultException("当前进度下不允许撤销.");
        }
    }

    public class ApplyApproveState : ApplyState
    {
        private string _Progress = "待审批";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }

        public override void Approve()
        {
            // The new state is assigned before the event is raised, so handlers that read
            // context.CurrentState already see the complete state.
            context.CurrentState = new ApplyCompleteState();
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = context });
        }

        public override void Cancel()
        {
            context.CurrentState = new ApplyCancelState();
        }

    }

    public class ApplyCancelState : ApplyState
    {
        private string _Progress = "已撤销";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }

    }

    public class ApplyStartState : ApplyState
    {
        private string _progress = "待提交";
        public override string Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        public override void Create()
        {
            context.CurrentState = new ApplyApproveState();
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = context });
        }
    }

    public class ApplyCompleteState : ApplyState
    {
        private string _Progress = "已完成";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }
    }
}
