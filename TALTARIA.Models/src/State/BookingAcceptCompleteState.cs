/*
 * Terminal booking state with progress 已完成. It overrides nothing, so every BookingAcceptState
 * action throws here.
 */
using System;

namespace TALTARIA.Models.State
{
    public class BookingAcceptCompleteState : BookingAcceptState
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

    }
}
