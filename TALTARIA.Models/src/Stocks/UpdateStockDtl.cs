using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// One product line of an UpdateStock. Its signs decide whether the parent counts as an inbound
    /// or an outbound request.
    /// </summary>
    public class UpdateStockDtl
    {

        /// <summary>
        /// 单元标识
        /// </summary>
        public int StockID { get; set; }
        /// <summary>
        /// 商品
        /// </summary>
        public Product Product { get; set; }
        /// <summary>
        /// 数量
        /// </summary>
        public int Quantity { get; set; }
        /// <summary>
        /// 总金额
        /// </summary>
        public decimal Total { get; set; }

        /// <summary>
        /// Public field, not a property. It is the serial list for this line and stays null unless
        /// it is assigned.
        /// </summary>
        public IMEI[] ImeiList;
    }
}
