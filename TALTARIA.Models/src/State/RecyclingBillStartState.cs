/*
 * Entry state of a recycling bill, with progress 待提交. Create is its only override and sends the
 * bill to approval.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class RecyclingBillStartState : RecyclingBillState
    {
        private string _progress = "待提交";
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

        public override void Create()
        {
            var f = this.context as Retail;
            // Every submission goes to RecyclingBillApproveState; no field of the bill is checked.
            context.CurrentState = new RecyclingBillApproveState();
        }
    }
}
