using System;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 串号库存异动表
    /// </summary>
    public class StockIMEIDynamic
    {
        /// <summary>
        /// 串号库存动态记录ID
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 库存动态表ID
        /// </summary>
        public int StockID { get; set; }

        /// <summary>
        /// 单据类型
        /// </summary>
        public string BillType { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillSerialNo { get; set; }

        /// <summary>
        /// 更新状态 I-入库 A-可用（入库解锁） L-锁定 LN-锁定（出库锁定） O-出库
        /// </summary>
        public string UpdateState { get; set; }

        /// <summary>
        /// 串号状态 I-入库 A-可用 L-锁定 O-出库
        /// </summary>
        public string IMEIState { get; set; }

        /// <summary>
        /// IMEI码
        /// </summary>
        public string IMEI { get; set; }

        /// <summary>
        /// MSN码
        /// </summary>
        public string MSN { get; set; }

        /// <summary>
        /// 库存的生效日期
        /// </summary>
        public DateTime StartDate { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime UpdateTime { get; set; }

    }
}
