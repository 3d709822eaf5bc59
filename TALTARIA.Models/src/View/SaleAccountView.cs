/*
 * Flat data holder for sale accounting lines: an approved out-stock document with its node,
 * receiver and depot, plus one product with brand, codes, IMEI, MSN, quantities and price. Every
 * setter is public, so any code can change these values.
 */
using System;

namespace TALTARIA.Models.View
{
    public class SaleAccountView
    {
        public int ID { get; set; }
        public int NodeID { get; set; }
        public string NodeName { get; set; }
        public string ReceiverName { get; set; }
        public int ReceiverID { get; set; }
        public string DepotName { get; set; }
        public int DepotID { get; set; }
        public string OutSerialNo { get; set; }
        public DateTime OutApproveTime { get; set; }
        public string Progress { get; set; }
        public int ProductID { get; set; }
        public string Brand { get; set; }
        public string Pname { get; set; }
        public string Code { get; set; }
        public string Family { get; set; }
        public string Type { get; set; }
        public string Subtype { get; set; }
        public string IMEI { get; set; }
        public string MSN { get; set; }
        /// <summary>
        /// Quantity and RealNum are independent integers; no relation between them is enforced
        /// here.
        /// </summary>
        public int Quantity { get; set; }
        public int RealNum { get; set; }
        public decimal Price { get; set; }
    }
}
