using Infrastructure.Utils;
namespace TALTARIA.Models.Business
{
    /// <summary>
    /// An extra paid service on an intake; the intake total adds ItemPrice over all its items.
    /// </summary>
    public class ValueAddedItem
    {

        /// <summary>
        /// ItemPrice is a decimal, so money sums keep exact cents.
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 受理主表外码
        /// </summary>
        public Accept Accept { get; set; }

        /// <summary>
        /// 增值服务项目名称
        /// </summary>
        public string ItemName { get; set; }

        /// <summary>
        /// 增值服务项目价格
        /// </summary>
        public decimal ItemPrice { get; set; }
        
    }
}
