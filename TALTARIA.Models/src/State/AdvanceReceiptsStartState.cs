/*
 * Entry state of an advance receipt, with progress 待提交.
 */
using Infrastructure.Utils;
using System;

namespace TALTARIA.Models.State
{
    public class AdvanceReceiptsStartState : AdvanceReceiptsState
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
        /// Submitting moves the receipt straight to the awaiting-refund state, where it can be
        /// refunded or cancelled.
        /// </summary>
        public override void Create()
        {
            context.CurrentState = new AdvanceReceiptsRefundState();
        }
    }
}
