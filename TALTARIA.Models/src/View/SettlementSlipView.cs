/*
 * Settable data holder for a settlement slip: serial number, receiver, progress, total money,
 * remark, filler and approver with their times, and customer.
 */
using System;

namespace TALTARIA.Models.View
{
    public class SettlementSlipView
    {
        public int ID { get; set; }
        public string SerialNo { get; set; }
        /// <summary>
        /// ReceiverID is a string here, not an int.
        /// </summary>
        public string ReceiverID { get; set; }
        public string Progress { get; set; }
        public string ReserialNo { get; set; }
        public decimal TotalMoney { get; set; }
        public string Remark { get; set; }
        public string Filler { get; set; }
        public System.DateTime FillTime { get; set; }
        public string Approver { get; set; }
        public System.DateTime ApproveTime { get; set; }
        public string Customer { get; set; }
    }
}
