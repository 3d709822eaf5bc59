using System;
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 库存结存
    /// </summary>
    public class StockBalance
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 归属机构
        /// </summary>
        public Node Node { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        public Depot Depot { get; set; }

        /// <summary>
        /// 产品
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// 待入数量
        /// </summary>
        public int WillQuantity { get; set; }

        /// <summary>
        /// 可用数量
        /// </summary>
        public int AllowQuantity { get; set; }

        /// <summary>
        /// 锁定数量
        /// </summary>
        public int LockQuantity { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Total { get; set; }
        /// <summary>
        /// 待定金额
        /// </summary>
        public decimal WillTotal { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime UpdateTime { get; set; }

    }
}
