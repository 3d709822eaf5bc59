/*
 * A settlement statement for a node. It holds the serial number, filler, statement type, related
 * number, progress, pay mode and bill number. It also stores the final price alongside cash, card,
 * transfer, VIP fee and quick amounts, the receivable price, and a company-collection flag.
 */
using TALTARIA.Models.BaseData;
using System;
namespace TALTARIA.Models.Business
{
    public class Statement
    {
        #region Properties
        public int ID { get; set; }

        public Node Node { get; set; }

        public string SerialNo { get; set; }

        public string Filler { get; set; }

        public DateTime FillTime { get; set; }

        public string StatementType { get; set; }

        public string RelationNo { get; set; }

        public string Progress { get; set; }

        public string PayMode { get; set; }

        public string BillNo { get; set; }

        public decimal FinalPrice { get; set; }

        public decimal Cash { get; set; }

        public decimal Card { get; set; }

        public decimal Transfer { get; set; }

        public decimal VIPFee { get; set; }

        public decimal ReceivablePrice { get; set; }

        public decimal Quick { get; set; }

        public bool BeCompanyCollection { get; set; }
        #endregion
    }
}
