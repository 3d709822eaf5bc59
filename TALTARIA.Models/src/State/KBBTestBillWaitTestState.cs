/*
 * Test-bill state awaiting detection, with progress 待检测.
 */
using System;

namespace TALTARIA.Models.State
{
    public class KBBTestBillWaitTestState : KBBTestBillState
    {
        private string _progress = "待检测";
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
        /// Re-enters this state with a fresh instance, so submitting leaves the bill waiting for
        /// its test.
        /// </summary>
        public override void Create()
        {
            context.CurrentState = new KBBTestBillWaitTestState();
        }

        /// <summary>
        /// Approval completes the bill in KBBTestBillCompleteState.
        /// </summary>
        public override void Approve()
        {
            context.CurrentState = new KBBTestBillCompleteState();
        }

    }
}
