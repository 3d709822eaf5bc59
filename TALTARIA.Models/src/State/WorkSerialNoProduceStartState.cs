/*
 * Entry state of serial-number production, with progress 待提交.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class WorkSerialNoProduceStartState : WorkSerialNoProduceState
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

        /// <summary>
        /// Submission completes the work directly, with no approval step in between and no event
        /// raised.
        /// </summary>
        public override void Create()
        {
            context.CurrentState = new WorkSerialNoProduceCompleteState();
        }
    }
}
