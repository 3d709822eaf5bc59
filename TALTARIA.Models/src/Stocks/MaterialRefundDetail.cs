/*
 * Join line linking a refund document to one Material record being returned.
 */
using Infrastructure.Utils;
using TALTARIA.Models.Utils.SerialNumbers;
using Infrastructure.Validation;


namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 退料单明细
    /// </summary>
    public class MaterialRefundDetail
    {
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 退料单
        /// </summary>
        public MaterialRefund MaterialRefund
        {
            get;
            set;
        }

        /// <summary>
        /// 物料
        /// </summary>
        public Stocks.Material Material
        {
            // The line carries no quantity; return data come from this Material.
            get;
            set;
        }
    }
}
