/*
 * One retail line: the product, optional IMEI and MSN, quantity, unit cost and unit sale price
 * with their totals, and a sale account ID. Retail.Validate reads the unit prices and SalePrice,
 * and reaches the depot through the Retail back-reference.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Business
{
    /// <summary>
    /// 明细
    /// </summary>
    public class RetailDetail
    {
        #region Properties

        public int ID { get; set; }

        public Retail Retail { get; set; }

        public Product Product { get; set; }

        public string IMEI { get; set; }

        public string MSN { get; set; }

        public int Num { get; set; }

        public decimal UnitCost { get; set; }

        public decimal SaleUnitPrice { get; set; }

        public decimal Cost { get; set; }

        public decimal SalePrice { get; set; }

        public string Note { get; set; }

        public int SaleAccountID { get; set; }
        #endregion
    }
}
