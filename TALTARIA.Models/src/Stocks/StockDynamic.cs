using System;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 库存动态表
    /// </summary>
    public class StockDynamic
    {
        /// <summary>
        /// 库存动态记录ID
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
        /// 更新类型 OI-库存增加，OU-库存减少，LN-锁定，UL-解锁
        /// </summary>
        public string UpdateType { get; set; }

        /// <summary>
        /// 交易单位
        /// </summary>
        public string InOutUnit { get; set; }

        /// <summary>
        /// 异动前数量(总量)
        /// </summary>
        public int BeforeNum { get; set; }

        /// <summary>
        /// 异动数量(总量)
        /// </summary>
        public int ChangeNum { get; set; }

        /// <summary>
        /// 结存数量（总量）
        /// </summary>
        public int BalanceNum { get; set; }

        /// <summary>
        /// 上次结存金额
        /// </summary>
        public decimal LastAmount { get; set; }

        /// <summary>
        /// 异动金额
        /// </summary>
        public decimal ChangeAmount { get; set; }

        /// <summary>
        /// 修改日期
        /// </summary>
        public DateTime UpdateTime { get; set; }

    }
}
