/*
 * One purchase order line: the product, the ordered Amount and its money, and InStockAmount
 * received so far, which PurchaseOrder compares against Amount.
 */
using TALTARIA.Models.BaseData;
namespace TALTARIA.Models.Business
{
    public class PurchaseOrderDtl
    {
        #region Properties

        public int ID { get; set; }

        public PurchaseOrder PurchaseOrder { get; set; }

        public Product Product { get; set; }

        public int Amount { get; set; }

        public decimal Money { get; set; }

        public int InStockAmount { get; set; }

        public string Note { get; set; }

        #endregion
    }
}
