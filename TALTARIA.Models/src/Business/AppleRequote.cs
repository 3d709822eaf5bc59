/*
 * Holds a requote as plain data. The AppleRequote header keeps escalation fields,
 * customer-notification flags and times, and fee amounts, and it owns a list of AppleRequotePart
 * lines that point back to it. No logic runs here.
 */
using Infrastructure.Utils;
using TALTARIA.Models.BaseData;
using TALTARIA.Models.SystemManage;
using System;
using System.Collections.Generic;

namespace TALTARIA.Models.Business
{
    public class AppleRequote
    {
        public int ID { get; set; }
        public Node Node { get; set; }
        public bool BeNotifyCustomer { get; set; }
        /// <summary>
        /// The notify, overdue-notify and reply times are non-nullable DateTime values, so an unset
        /// one reads as DateTime.MinValue.
        /// </summary>
        public DateTime NotifyCustomerTime { get; set; }
        public bool BeOverDueNotifyCustomer { get; set; }
        public DateTime OverDueNotifyCustomerTime { get; set; }
        public string CustomerReply { get; set; }
        public DateTime CustomerReplyTime { get; set; }
        public string escalationId { get; set; }
        public string escalationType { get; set; }
        public string dispatchID { get; set; }
        public string unitSerialNumber { get; set; }
        public string escalationStatus { get; set; }
        public string disposition { get; set; }
        public string escalatedTo { get; set; }
        public string createdBy { get; set; }
        public DateTime createTimestamp { get; set; }
        public string lastModifiedBy { get; set; }
        public DateTime lastModifiedTimestamp { get; set; }
        /// <summary>
        /// PartFee, ServiceFee and RequoteTotal are set independently. Nothing here adds up the
        /// fees or the parts' price and tax into RequoteTotal, so the figures can disagree.
        /// </summary>
        public decimal PartFee { get; set; }
        public decimal ServiceFee { get; set; }
        public decimal RequoteTotal { get; set; }
        /// <summary>
        /// Starts empty, so parts can be appended at once. The setter replaces the list without
        /// setting each part's AppleRequote back-reference.
        /// </summary>
        private IList<AppleRequotePart> _AppleRequotePartList = new List<AppleRequotePart>();
        public IList<AppleRequotePart> AppleRequotePartList
        {
            get { return _AppleRequotePartList; }
            set { _AppleRequotePartList = value; }
        }
    }

    public class AppleRequotePart
    {
        public int ID { get; set; }
        public AppleRequote AppleRequote { get; set; }
        public string partDescription { get; set; }
        public string partNumber { get; set; }
        public string partType { get; set; }
        public decimal price { get; set; }
        public decimal tax { get; set; }
    }
}
