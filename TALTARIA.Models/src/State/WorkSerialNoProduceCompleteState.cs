/*
 * Terminal production state with progress 已完成. Create throws through WorkSerialNoProduceState,
 * while Cancel does nothing and leaves the state unchanged.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class WorkSerialNoProduceCompleteState : WorkSerialNoProduceState
    {
        private string _Progress = "已完成";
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
