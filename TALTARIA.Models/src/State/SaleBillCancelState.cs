/*
 * Terminal sale-bill state with progress 已撤销. Every SaleBillState action, Cancel included, throws
 * here.
 */
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class SaleBillCancelState : SaleBillState
    {
        private string _progress = "已撤销";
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
    }
}
