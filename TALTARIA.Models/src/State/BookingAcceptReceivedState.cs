/*
 * Booking state with progress 已接收, entered when a waiting booking is received.
 */
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;
using System;

namespace TALTARIA.Models.State
{
    public class BookingAcceptReceivedState : BookingAcceptState
    {
        private string _Progress = "已接收";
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
        /// <summary>
        /// Mind the two verbs: Receive led here, and Received moves on to
        /// BookingAcceptAcceptedState. Calling Receive again throws.
        /// </summary>
        public override void Received()
        {
            context.CurrentState = new BookingAcceptAcceptedState();
        }


    }
}
