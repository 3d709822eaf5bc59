using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    /// <summary>
    /// Repair in progress; Complete is the only action allowed.
    /// </summary>
    public class BookingAcceptRepairState : BookingAcceptState
    {
        private string _Progress = "维修中";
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


        public override void Complete()
        {
            context.CurrentState = new BookingAcceptCompleteState();
        }


    }
}
