/*
 * Warranty card sold with a SalesIMEIStock unit, linked by raw ID, with sale, expiry and
 * confirmation data.
 */
using System;

namespace TALTARIA.Models.Stocks
{
    public class SalesIMEIStockWarrantyCard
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

        public string CardName
        {
            get;
            set;
        }


        public string CardNo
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

        public DateTime OutWarrantyDate
        {
            get;
            set;
        }


        public string Note
        {
            get;
            set;
        }

        //是否确认
        public Boolean IsConfirm
        {
            // Confirmation flag; ConfirmTime is separate and non-nullable, so it reads
            // DateTime.MinValue until set.
            get;
            set;
        }

        public DateTime ConfirmTime
        {
            get;
            set;
        }
    }
}
