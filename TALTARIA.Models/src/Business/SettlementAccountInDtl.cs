/*
 * One incoming ledger line of a settlement account, linked by account ID. It records the source
 * stock bill and product, the quantity and totals in and out, and a write-off record: who, when,
 * how many, at what price and why.
 */
using TALTARIA.Models.BaseData;

using System;
namespace TALTARIA.Models.Business
{
    public class SettlementAccountInDtl
    {
        #region Properties

        public int ID { get; set; }

        public int SettlementAccountID { get; set; }

        public StockType StockType { get; set; }

        public string StockSerialNo { get; set; }

        public Product Product { get; set; }

        public int Quantity { get; set; }

        public decimal InTotal { get; set; }

        public decimal OutTotal { get; set; }

        public int OutQuantity { get; set; }

        public bool IsWriteOff { get; set; }

        public DateTime AccountTime { get; set; }

        public string OffFiller { get; set; }

        public DateTime OffFillTime { get; set; }

        public int OffNum { get; set; }

        public decimal OffPrice { get; set; }

        public string OffRemark { get; set; }
        #endregion
    }
}
