using System;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 库存锁定记录表
    /// </summary>
    public class StockLocking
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
        /// 单据类型
        /// </summary>
        public string BillType { get; set; }

        /// <summary>
        /// 单据编号
        /// </summary>
        public string BillSerialNo { get; set; }

        /// <summary>
        /// 锁定状态
        /// </summary>
        public string LockState { get; set; }

        /// <summary>
        /// 每次锁定数量
        /// </summary>
        public int LockQuantity { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime UpdateTime { get; set; }

        /// <summary>
        /// Links the lock record to the balance row whose LockQuantity it affects, alongside the
        /// plain StockID.
        /// </summary>
        public StockBalance StockBalance { get; set; }

    }
}
