/*
 * Holds one requote record: the node it belongs to, customer notification and reply state,
 * escalation identifiers and status, audit names and timestamps, and three fee amounts. Lowercase
 * members keep that spelling on the wire, because a DataMember without a Name takes the property
 * name. AppleRequotePackInfo pairs this record with its part lines.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [System.Serializable]
    public class AppleRequoteInfo
    {

        [DataMember]
        public int ID
        {
            get;
            set;
        }

        [DataMember]
        [Display(Name = "机构")]
        public int NodeID
        {
            get;
            set;
        }

        [DataMember]
        public string NodeNames
        {
            get;
            set;
        }

        [DataMember]
        public string NodeCode
        {
            get;
            set;
        }

        /// <summary>
        /// Each Be* flag is followed by its own time. None of the times are nullable, so an unset
        /// time holds DateTime.MinValue.
        /// </summary>
        [DataMember]
        public bool BeNotifyCustomer
        {
            get;
            set;
        }

        [DataMember]
        public DateTime NotifyCustomerTime
        {
            get;
            set;
        }

        [DataMember]
        public bool BeOverDueNotifyCustomer
        {
            get;
            set;
        }

        [DataMember]
        public DateTime OverDueNotifyCustomerTime
        {
            get;
            set;
        }

        /// <summary>
        /// The reply text and CustomerReplyTime are separate members; setting one does not set the
        /// other.
        /// </summary>
        [DataMember]
        public string CustomerReply
        {
            get;
            set;
        }

        [DataMember]
        public DateTime CustomerReplyTime
        {
            get;
            set;
        }

        [DataMember]
        public string escalationId
        {
            get;
            set;
        }

        [DataMember]
        public string escalationType
        {
            get;
            set;
        }

        [DataMember]
        public string dispatchID
        {
            get;
            set;
        }

        [DataMember]
        public string unitSerialNumber
        {
            get;
            set;
        }

        [DataMember]
        public string escalationStatus
        {
            get;
            set;
        }

        [DataMember]
        public string disposition
        {
            get;
            set;
        }

        [DataMember]
        public string escalatedTo
        {
            get;
            set;
        }

        [DataMember]
        public string createdBy
        {
            get;
            set;
        }

        /// <summary>
        /// createTimestamp and lastModifiedTimestamp are DateTime here, unlike the string
        /// CreatedDateTime in GSXRestAPI_AppleDeviceCaseDetailInfo.
        /// </summary>
        [DataMember]
        public DateTime createTimestamp
        {
            get;
            set;
        }

        [DataMember]
        public string lastModifiedBy
        {
            get;
            set;
        }

        [DataMember]
        public DateTime lastModifiedTimestamp
        {
            get;
            set;
        }

        /// <summary>
        /// PartFee, ServiceFee and RequoteTotal are independent stored values, and nothing here
        /// computes the total. Fees of 300 and 50 give a total of 350 only if the sender writes
        /// 350.
        /// </summary>
        [DataMember]
        public decimal PartFee
        {
            get;
            set;
        }

        [DataMember]
        public decimal ServiceFee
        {
            get;
            set;
        }

        [DataMember]
        public decimal RequoteTotal
        {
            get;
            set;
        }
    }
}
