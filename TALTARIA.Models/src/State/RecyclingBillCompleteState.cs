/*
 * Terminal recycling-bill state with progress 已完成, entered on approval. Every RecyclingBillState
 * action throws here.
 */
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class RecyclingBillCompleteState : RecyclingBillState
    {
        private string _progress = "已完成";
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
