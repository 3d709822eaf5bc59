/*
 * Sale and optional return of a SalesIMEIStock unit, linked by raw ID: customer, dates, operators,
 * amounts and reason.
 */
using System;

namespace TALTARIA.Models.Stocks
{
    public class SalesIMEIStockSaleRecord
    {
        public int ID
        {
            get;
            set;
        }

        public int SalesIMEIStockID
        {
            get;
            set;
        }

        public string CustomerName
        {
            get;
            set;
        }


        public string CustomerMobileNo
        {
            get;
            set;
        }

        public DateTime SalesDateTime
        {
            get;
            set;
        }

        public string SalesOperator
        {
            get;
            set;
        }

        public Decimal SalesAmount
        {
            get;
            set;
        }

        public string InvoiceNumber
        {
            get;
            set;
        }

        public DateTime OutWarrantyDate
        {
            get;
            set;
        }

        /// <summary>
        /// Non-nullable; a sale with no return keeps DateTime.MinValue here and 0 in ReturnAmount
        /// unless set.
        /// </summary>
        public DateTime ReturnDate
        {
            get;
            set;
        }

        public string ReturnOperator
        {
            get;
            set;
        }

        public Decimal ReturnAmount
        {
            get;
            set;
        }

        public string ReturnReason
        {
            get;
            set;
        }
    }
}
