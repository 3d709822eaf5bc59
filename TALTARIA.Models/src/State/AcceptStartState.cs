/*
 * Entry state of an accept, with progress 待受理. Create goes to detection, RTSLock to
 * AcceptLockedState, and Cancel to AcceptCancelState.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class AcceptStartState : AcceptState
    {
        private string _progress = "待受理";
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

        public override void Create()
        {
            context.CurrentState = new AcceptDetectState();
        }
        /// <summary>
        /// Diverts the accept to AcceptLockedState, from which it can still be created, processed
        /// or cancelled.
        /// </summary>
        public override void RTSLock()
        {
            context.CurrentState = new AcceptLockedState();
        }
        public override void Cancel()
        {
            context.CurrentState = new AcceptCancelState();
        }

    }
}
