/*
 * Approval state of a stock adjustment. Approve installs the complete state and Cancel the cancel
 * state, neither raising an event; Create still throws the base FaultException.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class StockAdjustApproveState : StockAdjustState
    {

        private string _Progress = "待审批";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }



        public override void Approve()
        {
            context.CurrentState = new StockAdjustCompleteState();
        }

        public override void Cancel()
        {
            context.CurrentState = new StockAdjustCancelState();
        }
    }
}
