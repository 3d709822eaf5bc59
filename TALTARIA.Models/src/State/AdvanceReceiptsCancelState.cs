/*
 * Terminal advance-receipt state with progress 已撤销, entered from the refund state's Cancel. It
 * overrides no action.
 */
using Infrastructure.Utils;
using System;

namespace TALTARIA.Models.State
{
    public class AdvanceReceiptsCancelState : AdvanceReceiptsState
    {
        private string _Progress = "已撤销";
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
