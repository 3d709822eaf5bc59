/*
 * Start stock-in state. Create moves straight to the approve state and, unlike the apply and
 * change-depot start states, raises no event.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class InStockStartState : InStockState
    {
        private string _progress = "待提交";
        public override string Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        public override void Create()
        {
            context.CurrentState = new InStockApproveState();
        }
    }
}
