/*
 * Booking state awaiting receipt, with progress 待接收. Receive moves it to
 * BookingAcceptReceivedState; every other action, Received included, throws through
 * BookingAcceptState.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class BookingAcceptWaitReceiveState : BookingAcceptState
    {
        private string _progress = "待接收";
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



        public override void Receive()
        {
            context.CurrentState = new BookingAcceptReceivedState();
        }


    }
}
