/*
 * Models an issued service insurance card: a ServiceInsureCard header with card number, type, text
 * state, covered device, customer, service period, price limits, and termination and update
 * stamps. Its ServiceInsureCardDetail rows each link the card to an Accept order and keep the
 * device's SN and IMEI next to NewSN and NewIMEI. One card can therefore list several accepts,
 * each with the identifiers from before and after.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using TALTARIA.Models.BaseData;

namespace TALTARIA.Models.Business
{
    public class ServiceInsureCard
    {
        public int ID { get; set; }
        public Node Node { get; set; }
        public string InsureCardNo { get; set; }
        public string InsureCardType { get; set; }
        public string InsureCardState { get; set; }
        public string ProductBrand { get; set; }
        public string ProductName { get; set; }
        public string SN { get; set; }
        public string IMEI { get; set; }
        public string Customer { get; set; }
        public string MobileNo { get; set; }
        public string LinkSerialNo { get; set; }
        public DateTime ServiceStartDate { get; set; }
        public DateTime ServiceEndDate { get; set; }
        public string Sellers { get; set; }
        public decimal MaximumPrice { get; set; }
        public decimal SalesAmount { get; set; }
        public string Filler { get; set; }
        public DateTime FillTime { get; set; }
        public int AcceptTimes { get; set; }
        public string Terminater { get; set; }
        public string TerminateReason { get; set; }
        public DateTime TerminateTime { get; set; }
        public string Updater { get; set; }
        public DateTime UpdateTime { get; set; }
        public string Note { get; set; }
        public string Underwriter { get; set; }
        public DateTime OrderEndTime { get; set; }

        /// <summary>
        /// Starts empty, so details can be added straight away. The setter accepts any list,
        /// including null.
        /// </summary>
        IList<ServiceInsureCardDetail> _ServiceInsureCardDetailList = new List<ServiceInsureCardDetail>();
        public IList<ServiceInsureCardDetail> ServiceInsureCardDetailList { get { return _ServiceInsureCardDetailList; } set { _ServiceInsureCardDetailList = value; } }
    }

    public class ServiceInsureCardDetail
    {

        public int ID { get; set; }
        public ServiceInsureCard ServiceInsureCard { get; set; }
        public Accept Accept { get; set; }
        public string SN { get; set; }
        public string IMEI { get; set; }
        /// <summary>
        /// Set next to SN and IMEI, so a detail records both the identifiers going into the accept
        /// and the ones coming out.
        /// </summary>
        public string NewSN { get; set; }
        public string NewIMEI { get; set; }

    }

}
