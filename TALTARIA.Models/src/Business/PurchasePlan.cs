/*
 * A flat row of planning figures for one product: code, names, family and price, accept counts
 * over several recent periods, a decimal per-day figure, and inactive and total stock counts. It
 * carries no logic.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Business
{
    public class PurchasePlan
    {
        #region Properties

        public string ProductCode { get; set; }
        public string ProductNames { get; set; }
        public string ProductFamily { get; set; }
        public decimal Price { get; set; }
        public int LastAcceptNum { get; set; }
        public int Last3MonthAcceptNum { get; set; }
        public int Last2MonthAcceptNum { get; set; }
        public int Last1MonthAcceptNum { get; set; }
        public decimal Last3MonthDayAcceptNum { get; set; }
        public int InactiveStockNum { get; set; }
        public int StockNum { get; set; }
        #endregion
    }
}
