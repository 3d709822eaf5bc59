/*
 * Accept held in state 待总部审查, entered through AcceptStartState.RTSLock. It allows Create, Process
 * and Cancel.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class AcceptLockedState : AcceptState
    {
        private string _progress = "待总部审查";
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
        /// Resumes the normal path at detection, as AcceptStartState.Create does.
        /// </summary>
        public override void Create()
        {
            context.CurrentState = new AcceptDetectState();
        }
        /// <summary>
        /// Bypasses detection, so neither the stock check nor the IsConfirm routing in
        /// AcceptDetectState.Detect runs on this path.
        /// </summary>
        public override void Process()
        {
            context.CurrentState = new AcceptProcessState();
        }
        public override void Cancel()
        {
            context.CurrentState = new AcceptCancelState();
        }

    }
}
