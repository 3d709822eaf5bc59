/*
 * Cancelled serial-number production state, with progress 已撤销.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class WorkSerialNoProduceCancelState : WorkSerialNoProduceState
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

        /// <summary>
        /// Replaces the state with a fresh cancelled instance, so cancelling again leaves the
        /// record cancelled and does not throw.
        /// </summary>
        public override void Cancel()
        {
            context.CurrentState = new WorkSerialNoProduceCancelState();
        }
    }
}
