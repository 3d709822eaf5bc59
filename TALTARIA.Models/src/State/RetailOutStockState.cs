/*
 * Retail out-stock state, reached from Create when IsNegative is false. OutStock completes the
 * order and then raises a SubmittedEvent. Cancel moves to cancel. Rollback returns to a new start
 * state, from which Create can run again.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class RetailOutStockState : RetailState
    {
        private string _progress = "待出库";
        public override string Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        public override void OutStock()
        {
            context.CurrentState = new RetailCompleteState();
            DomainEvents.Raise<SubmittedEvent>(new SubmittedEvent() { StateContext = context });
        }

        public override void Cancel()
        {
            context.CurrentState = new RetailCancelState();
        }

        public override void Rollback()
        {
            context.CurrentState = new RetailStartState();
        }

    }
}
