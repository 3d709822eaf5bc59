/*
 * Describes a sale of service insurance cards as a SalesServiceInsureCard header, holding sellers,
 * receivable and discount prices and a progress text, plus SalesServiceInsureCardDetail rows. Each
 * row names one card type, device by IMEI and SN, customer, sales amount and service period, and
 * points back to its header.
 */
using System;
using System.Collections.Generic;
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Business
{
    public class SalesServiceInsureCardDetail
    {

        public int ID { get; set; }
        public SalesServiceInsureCard SalesServiceInsureCard { get; set; }
        public string InsureCardType { get; set; }
        public string ProductBrand { get; set; }
        public string ProductName { get; set; }
        public string IMEI { get; set; }
        public string SN { get; set; }
        public string Customer { get; set; }
        public string MobileNo { get; set; }
        public Decimal SalesAmount { get; set; }
        public DateTime ServiceStartDate { get; set; }
        public DateTime ServiceEndDate { get; set; }
        public string Note { get; set; }
    }

    public class SalesServiceInsureCard
    {

        public int ID { get; set; }
        public Node Node { get; set; }
        public string SerialNo { get; set; }
        public string Progress { get; set; }
        public string Sellers { get; set; }
        public Decimal ReceivablePrice { get; set; }
        public Decimal DiscountPrice { get; set; }
        public string Filler { get; set; }
        public DateTime FillTime { get; set; }
        public string Note { get; set; }
        /// <summary>
        /// Initialized inline, so a newly built header has an empty list rather than null unless
        /// one is assigned.
        /// </summary>
        public IList<SalesServiceInsureCardDetail> DetailList { get; set; } = new List<SalesServiceInsureCardDetail>();

    }

}
