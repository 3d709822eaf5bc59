/*
 * Extends FindRequest with purchase-order filters: serial number, purchase type, depot, product
 * name and code, two flags for today's fill and approval, a list of progress values, a node key,
 * and free search text.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class PurchaseOrderFindRequest : FindRequest
    {
        [DataMember]
        public string SerialNo { get; set; }

        [DataMember]
        public string purchaseType { get; set; }

        [DataMember]
        public string DepotName { get; set; }

        [DataMember]
        public string ProductNames { get; set; }

        [DataMember]
        public string ProductCode { get; set; }

        /// <summary>
        /// Both today flags default to false when not sent.
        /// </summary>
        [DataMember]
        public bool IsTodayFill { get; set; }

        [DataMember]
        public bool IsTodayApprove { get; set; }

        /// <summary>
        /// DataContract deserialization leaves an unsent member at its default, so Progresses can
        /// be null, not an empty list, and readers must allow for that.
        /// </summary>
        [DataMember]
        public IList<string> Progresses { get; set; }

        /// <summary>
        /// A non-nullable int that is 0 when the caller gives no node.
        /// </summary>
        [DataMember]
        public int NodeID { get; set; }
        [DataMember]
        public string searchText { get; set; }

    }
}
