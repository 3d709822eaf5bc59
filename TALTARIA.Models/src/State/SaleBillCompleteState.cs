using TALTARIA.Models.Business;
using System;

namespace TALTARIA.Models.State
{
    /// <summary>
    /// Terminal state; declared public, so it can be found among the exported types.
    /// </summary>
    public class SaleBillCompleteState : SaleBillState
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
