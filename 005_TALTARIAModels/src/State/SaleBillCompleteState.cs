using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    /// <summary>
    /// Terminal state; declared internal, so it cannot be built outside this assembly.
    /// </summary>
    class SaleBillCompleteState : SaleBillState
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
