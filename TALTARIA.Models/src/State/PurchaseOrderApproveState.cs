/*
 * Approval state of a purchase order. Approve does not finish the order: it installs
 * PurchaseOrderInStockState. Cancel installs the cancel state. Neither raises an event.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class PurchaseOrderApproveState : PurchaseOrderState
    {

        private string _Progress = "待审批";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }

        public override void Approve()
        {
            context.CurrentState = new PurchaseOrderInStockState();
        }

        public override void Cancel()
        {
            context.CurrentState = new PurchaseOrderCancelState();
        }
    }
}
