/*
 * Stock search criteria: product code and names, IMEI, a node-link flag and the logged-in
 * employee's ID.
 */
namespace TALTARIA.Models.Stocks
{
    /// <summary>
    /// 库存查询的数据
    /// </summary>
    public class StockQueryData
    {
        /// <summary>
        /// 商品编码
        /// </summary>
        public string ProductCode
        {
            get;
            set;
        }

        public string ProductNames
        {
            get;
            set;
        }

        public string IMEI
        {
            get;
            set;
        }

        public bool IsLinkNode
        {
            get;
            set;
        }

        /// <summary>
        /// Plain int, so 0 is what an unset value reads as.
        /// </summary>
        public int LoginEmployeeID
        {
            get;
            set;
        }
    }
}
