/*
 * Deposit-receipt state set by the refund state's Refund; it overrides nothing, so every further
 * action throws the base FaultException.
 */
using Infrastructure.Utils;
using System;
using System.ServiceModel;
using Infrastructure.Domain;
using Infrastructure.Domain.Events;
using TALTARIA.Models.Events;

namespace TALTARIA.Models.State
{
    public class DepositReceiptCompleteState : DepositReceiptState
    {
        private string _Progress = "已退款";
        public override string Progress
        {
            get { return _Progress; }
            set { _Progress = value; }
        }
    }
}
