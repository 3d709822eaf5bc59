using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 改仓单明细表
    /// </summary>
    public class ChangeDepotDtl
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 改仓单
        /// </summary>
        public ChangeDepot ChangeDepot { get; set; }

        /// <summary>
        /// 产品
        /// </summary>
        public Product Product { get; set; }

        /// <summary>
        /// IMIE码
        /// </summary>
        public string IMEI { get; set; }

        /// <summary>
        /// MSN码
        /// </summary>
        public string MSN { get; set; }

        /// <summary>
        /// 数量
        /// </summary>
        public int Amount { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Money { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Note { get; set; }
    }
}
