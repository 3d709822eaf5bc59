/*
 * Terminal advance-receipt state with progress 已退款, entered when the refund state's Refund runs.
 * It overrides no action.
 */
using System;

namespace TALTARIA.Models.State
{
    public class AdvanceReceiptsCompleteState : AdvanceReceiptsState
    {

        private string _Progress = "已退款";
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
    }
}
