/*
 * Records one stock-out line of a product for a node: the outbound document number, approval time,
 * IMEI and MSN, quantity and stock price. It keeps the OutStock reference alongside plain
 * ReceiverID and DepotID numbers, and it has no logic.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using System;

namespace TALTARIA.Models.Business
{
    public class SaleAccount
    {
        public int ID { get; set; }
        public Node Node { get; set; }
        public int ReceiverID { get; set; } //领用单ID
        public int DepotID { get; set; }  //仓库ID
        public string OutSerialNo { get; set; }//出库单号
        public DateTime OutApproveTime { get; set; }
        public string Progress { get; set; }
        public Product Product { get; set; }
        public string IMEI { get; set; }
        public string MSN { get; set; }
        public int Quantity { get; set; }
        public decimal Price { get; set; }  //库存价格
        /// <summary>
        /// OutSerialNo and this reference both identify the outbound document, and nothing here
        /// keeps them in step.
        /// </summary>
        public TALTARIA.Models.Stocks.OutStock OutStock { get; set; }//出库单

    }
}
