using TALTARIA.Models.BaseData;
using System;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// 额度调整表
    /// </summary>
    public class Quotaadjust
    {
        /// <summary>
        /// 自增ID
        /// </summary>
        public int ID { get; set; }
        /// <summary>
        /// 调整单号
        /// </summary>
        public string SerialNo { get; set; }
        /// <summary>
        /// Admin node that issues the adjustment and the dealer node it applies to.
        /// </summary>
        public Node AdminNode { get; set; }
        public Node DealerNode { get; set; }
        /// <summary>
        /// 额度状态(即时额度，临时额度，信用额度，现金额度)
        /// </summary>
        public string Adjusttype { get; set; }
        /// <summary>
        /// 临时额度的上限时间("yyyy-MM-dd HH:mm:ss")
        /// </summary>
        public string Schedule { get; set; }
        /// <summary>
        /// 调整额度
        /// </summary>
        public decimal Money { get; set; }
        /// <summary>
        /// 审核人
        /// </summary>
        public string Auditor { get; set; }
        /// <summary>
        /// 审核时间("yyyy-MM-dd HH:mm:ss")
        /// </summary>
        public string Audittime { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Remarks { get; set; }
        /// <summary>
        /// 创建人
        /// </summary>
        public string Creater { get; set; }
        /// <summary>
        /// 创建时间
        /// </summary>
        public DateTime CreatTime { get; set; }
    }
}
