/*
 * Completed stock-in state. The only allowed action is HandIn, which replaces this state with a
 * new complete state, so the Progress shown stays the same.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class InStockCompleteState : InStockState
    {

        private string _Progress = "已完成";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }

        public override void HandIn()
        {
            context.CurrentState = new InStockCompleteState();
        }

    }
}
