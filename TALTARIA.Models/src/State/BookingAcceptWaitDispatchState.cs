/*
 * Booking state awaiting dispatch, with progress 待分派. Dispatch hands the booking to
 * BookingAcceptWaitReceiveState.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class BookingAcceptWaitDispatchState : BookingAcceptState
    {
        private string _progress = "待分派";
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
        /// Re-enters this same state with a fresh instance, so submitting a waiting booking leaves
        /// it waiting to be dispatched.
        /// </summary>
        public override void Create()
        {
            context.CurrentState = new BookingAcceptWaitDispatchState();
        }
        public override void Dispatch()
        {
            context.CurrentState = new BookingAcceptWaitReceiveState();
        }


    }
}
