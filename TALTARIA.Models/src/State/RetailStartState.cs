/*
 * Start retail state; its Create chooses the next state from the Retail order held in the context.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Business;

using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class RetailStartState : RetailState
    {
        private string _progress = "待提交";
        public override string Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        public override void Create()
        {
            // The as-cast yields null when the context is not a Retail, and reading IsNegative
            // then throws NullReferenceException; true leads to approval, false to out-stock.
            Retail retail = context as Retail;
            if (retail.IsNegative)
                context.CurrentState = new RetailApproveState();
            else
                context.CurrentState = new RetailOutStockState();
        }
    }
}
