/*
 * Entry state of the cancellation workflow, with progress 待提交. Create is its only override.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class AcceptCancellationStartState : AcceptCancellationState
    {
        private string _progress = "待提交";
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
        /// Submitting hands the request to AcceptCancellationApproveState, where it can be
        /// approved, updated or cancelled.
        /// </summary>
        public override void Create()
        {
            context.CurrentState = new AcceptCancellationApproveState();
        }
    }
}
