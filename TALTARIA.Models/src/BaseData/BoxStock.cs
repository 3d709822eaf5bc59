/*
 * Describes one box batch to be checked: its node and dealer, progress, filler and fill time, a
 * repair flag, and the logistics company and tracking number. It is plain data with no logic.
 */
using TALTARIA.Models.State;
using System;
namespace TALTARIA.Models.BaseData
{
    /// <summary>
    /// 批次，即要核对的箱子
    /// </summary>
    public class BoxStock
    {
        #region Properties

        public int ID { get; set; }

        public int BoxStockID { get; set; }

        public int NodeID { get; set; }

         public int DealerID { get; set; }

        public string Progress { get; set; }

        public string Filler { get; set; }

        public DateTime FillTime { get; set; }

        public bool IsRepair { get; set; }

        public string LogisticsCompany { get; set; }

        public string LogisticsNo { get; set; }

        public string Note { get; set; }
        #endregion
    }
}
