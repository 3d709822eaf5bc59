/*
 * Terminal settlement state with progress 已结算, entered after invoicing. Approve, Confirm and
 * MakeInvoice all throw here.
 */
using System;

namespace TALTARIA.Models.State
{
    public class SendRepairSettlementCompleteState : SendRepairSettlementState
    {
        private string _Progress = "已结算";
        public override string Progress
        {
            get
            {
                return _Progress;
            }

            set
            {
                _Progress = value;
            }
        }
    }
}
