/*
 * Terminal out-stock state with progress 已撤销. It overrides no action, so every action behaves as
 * OutStockState defines it.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class OutStockCancelState : OutStockState
    {
        private string _Progress = "已撤销";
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
