using System;
using Infrastructure.Utils;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// A discard record for an intake, with the reason, the operator and the time.
    /// </summary>
    public class AcceptDiscard
    {

        /// <summary>
        /// Accept is the reference to the intake; one intake may have more than one discard row.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 受理主表（对应序列号）
        /// </summary>
        public Accept Accept { get; set; }

        /// <summary>
        /// 备注/原因
        /// </summary>
        public string Reason { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 操作时间
        /// </summary>
        public DateTime OperateTime { get; set; }

        /// <summary>
        /// 操作人
        /// </summary>
        public string Operater { get; set; }
        
    }
}
