using System;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 串号库存表
    /// </summary>
    public class StockIMEI
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 库存实例ID
        /// </summary>
        public int StockID { get; set; }

        /// <summary>
        /// IMEI码
        /// </summary>
        public string IMEI { get; set; }

        /// <summary>
        /// MSN码
        /// </summary>
        public string MSN { get; set; }

        /// <summary>
        /// 串号状态 I-入库 A-可用 L-锁定 O-出库
        /// </summary>
        public string IMEIState { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// 生效日期
        /// </summary>
        public DateTime StartDate { get; set; }
    }
}
