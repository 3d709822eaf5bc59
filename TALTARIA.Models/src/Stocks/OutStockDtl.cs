using TALTARIA.Models.BaseData;
using TALTARIA.Models.Business;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 出库明细
    /// </summary>
    public class OutStockDtl
    {
        /// <summary>
        /// 主键
        /// </summary>
        public int ID { get; set; }

        /// <summary>
        /// 出库单
        /// </summary>
        public OutStock OutStock { get; set; }

        /// <summary>
        /// 申请明细ID
        /// </summary>
        public int ApplyDtlID { get; set; }

        /// <summary>
        /// 申请明细
        /// </summary>
        public ApplyDtl ApplyDtl { get; set; }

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
        /// 数量
        /// </summary>
        public int Quantity { get; set; }

        /// <summary>
        /// 金额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// 备注
        /// </summary>
        public string Remark { get; set; }

        /// <summary>
        /// 结算账户明细ID
        /// </summary>
        public int SettlementAccountInDtlID { get; set; }
    }
}
