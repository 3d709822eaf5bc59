/*
 * State after approval. InStock and ToFinish both install the complete state, so the two paths end
 * the same way, and Cancel installs the cancel state. No events are raised, and Create or Approve
 * still throw.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class PurchaseOrderInStockState : PurchaseOrderState
    {

        private string _Progress = "待入库";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }

        public override void InStock()
        {
            context.CurrentState = new PurchaseOrderCompleteState();
        }

        public override void ToFinish()
        {
            context.CurrentState = new PurchaseOrderCompleteState();
        }

        public override void Cancel()
        {
            context.CurrentState = new PurchaseOrderCancelState();
        }
    }
}
