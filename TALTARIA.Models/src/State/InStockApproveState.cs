/*
 * Approval state for stock-in. Update installs a new approve state, Approve moves to complete and
 * Cancel moves to cancel, all without raising events. Create and HandIn still throw the base
 * FaultException.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class InStockApproveState : InStockState
    {

        private string _Progress = "待审批";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }

        public override void Update()
        {
            context.CurrentState = new InStockApproveState();
        }

        public override void Approve()
        {
            context.CurrentState = new InStockCompleteState();
        }

        public override void Cancel()
        {
            context.CurrentState = new InStockCancelState();
        }
    }
}
