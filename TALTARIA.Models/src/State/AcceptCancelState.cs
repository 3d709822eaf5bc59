/*
 * Terminal accept state that reports progress 已撤销. It overrides no action, so every action falls
 * through to AcceptState and throws a FaultException.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    public class AcceptCancelState : AcceptState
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
