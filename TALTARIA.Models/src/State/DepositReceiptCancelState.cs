/*
 * Deposit-receipt state set by the refund state's Cancel. It is internal because it has no access
 * modifier, and it overrides no action.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    class DepositReceiptCancelState :DepositReceiptState
    {
        private string _Progress = "已撤销";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }
    }
}
