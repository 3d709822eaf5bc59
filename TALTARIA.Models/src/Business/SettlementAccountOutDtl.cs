/*
 * One outgoing ledger line of a settlement account, linked by account ID: the stock bill type and
 * serial number, product, quantity, total and accounting time.
 */
using TALTARIA.Models.BaseData;
using System;

namespace TALTARIA.Models.Business
{
    public class SettlementAccountOutDtl
    {
        #region Properties

        public int ID { get; set; }

        public int SettlementAccountID { get; set; }

        public StockType StockType { get; set; }

        public string StockSerialNo { get; set; }

        public Product Product { get; set; }

        public int Quantity { get; set; }

        public decimal Total { get; set; }

        public DateTime AccountTime { get; set; }
        #endregion
    }
}
