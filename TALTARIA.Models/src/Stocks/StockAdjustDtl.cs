using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 库存调整单明细表
    /// </summary>
    public class StockAdjustDtl
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 库存调整单
        /// </summary>
        public StockAdjust StockAdjust { get; set; }

        /// <summary>
        /// 仓库
        /// </summary>
        public Depot Depot { get; set; }

        /// <summary>
        /// 产品
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// IMEI码
        /// </summary>
        public string IMEI { get; set; }

        /// <summary>
        /// MSN码
        /// </summary>
        public string MSN { get; set; }

        /// <summary>
        /// 调整数量
        /// </summary>
        public int AdjustAmount { get; set; }

        /// <summary>
        /// 调整金额
        /// </summary>
        public decimal Money { get; set; }

        /// <summary>
        /// 盘点库存明细ID
        /// </summary>
        public int CheckStockID { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
    }
}
