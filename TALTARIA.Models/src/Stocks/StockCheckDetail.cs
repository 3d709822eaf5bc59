using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 库存盘点过程详情表
    /// </summary>
    public class StockCheckDetail
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 盘点年月
        /// </summary>
        public string YearMonth { get; set; }

        /// <summary>
        /// 库存ID
        /// </summary>
        public int StockID { get; set; }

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
        /// 待生效数量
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
        /// 盘点数量
        /// </summary>
        public int CheckNum { get; set; }

        /// <summary>
        /// 调整数量
        /// </summary>
        public int AdjustNum { get; set; }

        /// <summary>
        /// 结存数量
        /// </summary>
        public int BalanceNum { get; set; }
    }
}
