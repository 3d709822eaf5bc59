/*
 * Finished test-bill state with progress 已完成.
 */
using System;

namespace TALTARIA.Models.State
{
    public class KBBTestBillCompleteState : KBBTestBillState
    {
        private string _progress = "已完成";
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
        /// Approving again swaps in a fresh complete state, so a repeat approval succeeds instead
        /// of throwing and leaves the bill complete.
        /// </summary>
        public override void Approve()
        {
            context.CurrentState = new KBBTestBillCompleteState();
          
        }
    }
}
