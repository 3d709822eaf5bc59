/*
 * IMEI and MSN recorded for a stock check, tagged with a year-month string and the IMEI stock
 * row's ID.
 */
namespace TALTARIA.Models.Stocks
{
    public class StockCheckIMEI
    {
        public int ID
        {
            get;
            set;
        }

        /// <summary>
        /// 年月
        /// </summary>
        public string YearMonth
        {
            // Year and month as a single string; its format is left to callers.
            get;
            set;
        }

        /// <summary>
        /// 串码库存ID
        /// </summary>
        public int StockID
        {
            // Raw ID of the IMEI stock row, not an object reference.
            get;
            set;
        }
        /// <summary>
        /// IMEI
        /// </summary>
        /// <value></value>
        public string IMEI
        {
            get;
            set;
        }

        /// <summary>
        /// MSN
        /// </summary>
        /// <value></value>
        public string MSN
        {
            get;
            set;
        }
    }
}
