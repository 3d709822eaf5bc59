/*
 * Approval step of the cancellation workflow. Approve moves the context to the complete state,
 * Cancel moves it to the cancel state, and Update re-enters this same state.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class AcceptCancellationApproveState : AcceptCancellationState
    {
        private string _progress = "待审批";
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

        /// <summary>
        /// Swaps in a fresh instance of this state, so Progress resets to 待审批, while Create still
        /// throws through the base class.
        /// </summary>
        public override void Update()
        {
            context.CurrentState = new AcceptCancellationApproveState();
        }

        public override void Approve()
        {
            context.CurrentState = new AcceptCancellationCompleteState();
        }

        public override void Cancel()
        {
            context.CurrentState = new AcceptCancellationCancelState();
        }
    }
}
