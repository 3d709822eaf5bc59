/*
 * Holds one accepted phone as plain settable properties: the filler, progress and approval, the
 * device's brand, model, colour, memory, IMEI and serial, the fault, and the customer's contact
 * details. It has no behaviour. Its node, box stock batch and dealer links are integer IDs, not
 * object references.
 */
using Infrastructure.Utils;
using TALTARIA.Models.State;
using System;
namespace TALTARIA.Models.BaseData
{
    public class AcceptPhone
    {
        #region Properties
        public int ID { get; set; }

        public string AcceptPhoneNo { get; set; }

        public int NodeID { get; set; }

        public string Filler { get; set; }

        public DateTime FillTime { get; set; }

        public string Progress { get; set; }

        public string Approver { get; set; }

        /// <summary>
        /// Non-nullable, so an approval time that was never set reads as DateTime.MinValue rather
        /// than null.
        /// </summary>
        public DateTime ApproveTime { get; set; }

        public string ApproveRemark { get; set; }

        public int BoxStockID { get; set; }

        public string ProductBrand { get; set; }

        public string ProductDevice { get; set; }

        public string ProductFamily { get; set; }

        public string Color { get; set; }

        public string Memory { get; set; }

        public string IMEI { get; set; }

        public string SerialNo { get; set; }

        public string FaultDescription { get; set; }

        public bool IsInvoice { get; set; }

        public string CustomerName { get; set; }

        public string CustomerMobileNo { get; set; }

        public string CustomerAddress { get; set; }

        public string CustomerEmail { get; set; }

        public string Note { get; set; }

        public string AcceptType { get; set; }

        public int DealerID { get; set; }

        #endregion

    }
}
