/*
 * Detail line of a shelving document, pointing back to its header.
 */
namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 串码商品上架单明细
    /// </summary>
    public class SalesIMEIShelvesDtl
    {
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 串码商品上架单
        /// </summary>
        public SalesIMEIShelves SalesIMEIShelves
        {
            get;
            set;
        }

        /// <summary>
        /// 商品
        /// </summary>
        public string InStockSerialNo
        {
            // Holds an in-stock serial number string, not a Product reference.
            get;
            set;
        }
    }
}
