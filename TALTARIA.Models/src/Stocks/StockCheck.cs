using System;
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 库存盘点批次表
    /// </summary>
    public class StockCheck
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
        /// 盘点年月
        /// </summary>
        public string YearMonth { get; set; }

        /// <summary>
        /// 盘点时间
        /// </summary>
        public DateTime CheckTime { get; set; }

        /// <summary>
        /// 进度状态 C-已创建 G-已生成明细
        /// </summary>
        public string Progress { get; set; }
    }
}
