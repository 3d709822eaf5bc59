/*
 * Booking state with progress 已受理, reached from BookingAcceptReceivedState.Received. Complete
 * finishes the booking in BookingAcceptCompleteState; every other action throws the base
 * FaultException.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class BookingAcceptAcceptedState : BookingAcceptState
    {
        private string _Progress = "已受理";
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
