/*
 * Out-stock step of a non-negative sale bill, with progress 待出库. OutStock completes it and raises
 * SubmittedEvent, and Cancel ends it.
 */
using Infrastructure.Domain.Events;
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using TALTARIA.Models.Events;
using System;

namespace TALTARIA.Models.State
{
    public class SaleBillOutStockState : SaleBillState
    {

        private string _progress = "待出库";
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

        public override void OutStock()
        {
            context.CurrentState = new SaleBillCompleteState();
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = this.context });
        }

        public override void Cancel()
        {
            context.CurrentState = new SaleBillCancelState();
        }

        /// <summary>
        /// Rolling back re-enters the start state, where Create routes the bill again by
        /// IsNegative, so a bill whose sign changed meanwhile goes to approval instead.
        /// </summary>
        public override void Rollback()
        {
            context.CurrentState = new SaleBillStartState();
        }
    }
}
