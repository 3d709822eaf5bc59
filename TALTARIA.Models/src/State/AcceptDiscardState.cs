/*
 * Terminal accept state with progress 已报废, reached from AcceptCompleteState.Discard. Every action
 * throws through AcceptState.
 */
using Infrastructure.Utils;
using System;

namespace TALTARIA.Models.State
{
    public class AcceptDiscardState : AcceptState
    {
        private string _Progress = "已报废";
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
