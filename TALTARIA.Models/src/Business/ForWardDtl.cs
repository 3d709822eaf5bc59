using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// One repair order carried by a transfer, with the product it concerns.
    /// </summary>
    public class ForWardDtl
    {
        public int ID { get; set; }
        /// <summary>
        /// 主表
        /// </summary>
        public ForWard ForWard { get; set; }
        /// <summary>
        /// 工单
        /// </summary>
        public Accept Accept { get; set; }
        /// <summary>
        /// 产品
        /// </summary>
        public Product Product { get; set; }
        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
        /// <summary>
        /// 发送受理网点
        /// </summary>
        public bool IsSendRepairNode { get; set; }
    }
}
