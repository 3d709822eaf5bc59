/*
 * Start deposit-receipt state. Create installs the refund state directly, with no approval step
 * and no event; Refund and Cancel still throw.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class DepositReceiptStartState : DepositReceiptState
    {
        private string _progress = "待提交";
        public override string Progress
        {
            get { return _progress; }
            set { _progress = value; }
        }

        public override void Create()
        {
            context.CurrentState = new DepositReceiptRefundState();
        }
    }
}
