using Infrastructure.Utils;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// One component issue on an intake; priority and orders are kept as text, so sorting them as
    /// text puts "10" before "2".
    /// </summary>
    public class RepairComponentIssueDetail
    {

        /// <summary>
        /// IssueCode and IssueDesc hold the same issue code in two languages.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 受理主表引用
        /// </summary>
        public Accept Accept { get; set; }

        /// <summary>
        /// 故障零件 编码
        /// </summary>
        public string componentCode { get; set; }

        /// <summary>
        /// 故障零件 编码 描述
        /// </summary>
        public string componentDescription { get; set; }

        /// <summary>
        /// 故障码 英文
        /// </summary>
        public string IssueCode { get; set; }

        /// <summary>
        /// 故障码 中文
        /// </summary>
        public string IssueDesc { get; set; }

        /// <summary>
        /// 再现性
        /// </summary>
        public string reproducibility { get; set; }

        /// <summary>
        /// 优先级
        /// </summary>
        public string priority { get; set; }

        /// <summary>
        /// 故障零件类型
        /// </summary>
        public string types { get; set; }

        /// <summary>
        /// 优先级
        /// </summary>
        public string orders { get; set; }
        
    }
}
