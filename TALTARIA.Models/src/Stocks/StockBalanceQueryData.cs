/*
 * Stock balance search criteria: free search text plus brand, product family and product type
 * names, each held as one string.
 */
namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 库存查询的数据
    /// </summary>
    public class StockBalanceQueryData
    {
        public string SearchText
        {
            get;
            set;
        }

        public string BrandNames
        {
            get;
            set;
        }

        /// <summary>
        /// 产品族
        /// </summary>
        public string ProductFamilyNames
        {
            get;
            set;
        }

        /// <summary>
        /// 产品类型名称
        /// </summary>
        public string ProductTypeNames
        {
            get;
            set;
        }
    }
}
