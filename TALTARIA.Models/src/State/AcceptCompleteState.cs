/*
 * Finished accept state with progress 已完成. The only action it allows is Discard, which moves the
 * context to AcceptDiscardState; every other action throws.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class AcceptCompleteState : AcceptState
    {
        private string _Progress = "已完成";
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

        public override void Discard()
        {
            context.CurrentState = new AcceptDiscardState();
        }

    }
}
