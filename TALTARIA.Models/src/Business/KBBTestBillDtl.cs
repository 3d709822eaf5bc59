using TALTARIA.Models.BaseData;
using Infrastructure.Utils;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// One test item on a test bill; Product is the item being tested.
    /// </summary>
    public class KBBTestBillDtl
    {

        /// <summary>
        /// TestResult is a bool, so the pass and fail codes 0 and 1 in its comment map to false and
        /// true.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 主表引用
        /// </summary>
        public KBBTestBill KBBTestBill { get; set; }

        /// <summary>
        /// kbb检测项目
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// 检测结果，通过为0，不通过为 1
        /// </summary>
        public bool TestResult { get; set; }

        /// <summary>
        /// 检测不通过原因
        /// </summary>
        public string FailtReason { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        
    }
}
