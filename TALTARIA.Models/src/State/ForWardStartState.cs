/*
 * Entry state of a forward, with progress 待提交. Create moves the context to ForWardSendState, and
 * nothing else is overridden.
 */
using Infrastructure.Utils;
using TALTARIA.Models.State.Business;
using System;

namespace TALTARIA.Models.State
{
    public class ForWardStartState : ForWardState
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

        public override void Create()
        {
            context.CurrentState = new ForWardSendState();
        }
    }
}
