/*
 * One requisition line linking back to its Apply and a Product. It pairs requested quantities with
 * approved quantities, approved unit price and approved price, and each side has its own note;
 * nothing here computes one value from another.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Business
{
    public class ApplyDtl
    {

        public int ID { get; set; }
        public Apply Apply { get; set; }
        public Product Product { get;set;}
        public int ApplyAmount { get; set; }
        public int ApplyStockAmount { get; set; }
        public int ApproveStockAmount { get; set; }
        public int ApproveAmount { get; set; }
        public decimal ApproveUnitPrice { get; set; }
        public decimal ApprovePrice { get; set; }
        public string ApplyNote { get; set; }
        public string ApproveNote { get; set; }


    }
}
