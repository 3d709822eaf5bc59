/*
 * Holds one escalation as a flat summary record. PascalCase members (ID, NodeID, the notify flags
 * and times, CustomerReply and the three fee amounts) sit beside lowerCamel escalation fields such
 * as escalationId and statusDesc. Unlike GSXRestAPI_EscalationDetailsPartnerInfo, its times are
 * DateTime and its amounts are decimal, so they can be compared or added without parsing.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_EscalationInfo
    {
        [DataMember]
        public int ID { get; set; }

        [DataMember]
        public int NodeID { get; set; }

        [DataMember]
        public String NodeNames { get; set; }

        [DataMember]
        public String NodeCode { get; set; }

        [DataMember]
        public bool BeNotifyCustomer { get; set; }

        /// <summary>
        /// The DateTime members are not nullable, so a time that was never set reads as
        /// DateTime.MinValue rather than null. Check the matching bool, such as BeNotifyCustomer,
        /// or compare with MinValue before using the time.
        /// </summary>
        [DataMember]
        public DateTime NotifyCustomerTime { get; set; }

        [DataMember]
        public bool BeOverDueNotifyCustomer { get; set; }

        [DataMember]
        public DateTime OverDueNotifyCustomerTime { get; set; }


        [DataMember]
        public string CustomerReply { get; set; }

        [DataMember]
        public DateTime CustomerReplyTime { get; set; }
      

        [DataMember]
        public string escalationId{ get; set; }

        [DataMember]
        public string escalationTypeDesc{ get; set; }

        [DataMember]
        public string statusDesc{ get; set; }

        [DataMember]
        public string dispatchID{ get; set; }

        [DataMember]
        public DateTime createdDateTime{ get; set; }

        [DataMember]
        public bool customerContacted{ get; set; }

        [DataMember]
        public string unitSerialNumber{ get; set; }

        [DataMember]
        public string dispositionDesc{ get; set; }

        [DataMember]
        public string escalateToAccountId{ get; set; }

        [DataMember]
        public DateTime lastModifiedDateTime{ get; set; }

        [DataMember]
        public string productName{ get; set; }

        [DataMember]
        public string repairTypeDesc{ get; set; }

        [DataMember]
        public string requoteStatusDesc{ get; set; }

        [DataMember]
        public string serviceLevel{ get; set; }

        [DataMember]
        public string serviceNotificationNumber{ get; set; }

        /// <summary>
        /// PartFee, ServiceFee and RequoteTotal are separate decimals that default to 0; the class
        /// does not derive RequoteTotal from the other two.
        /// </summary>
        [DataMember]
        public decimal PartFee{ get; set; }

        [DataMember]
        public decimal ServiceFee{ get; set; }

        [DataMember]
        public decimal RequoteTotal{ get; set; }

        [DataMember]
        public string partnerShipToCode { get; set; }
    }
}
