/*
 * Holds paging and filter values for a consignment order lookup, adding order id, PO number and
 * type code to the filters of the delivery lookup; every filter is a string and defaults to null.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_ConsignmentOrderLookupInfo
    {
        /// <summary>
        /// pageSize and pageNumber default to 0 because int cannot be null.
        /// </summary>
        [DataMember]
        public int pageSize { get; set; }

        [DataMember]
        public int pageNumber { get; set; }

        [DataMember]
        public string createdToDate { get; set; }

        [DataMember]
        public string orderId { get; set; }

        [DataMember]
        public string createdFromDate { get; set; }

        [DataMember]
        public string partNumber { get; set; }

        [DataMember]
        public string poNumber { get; set; }

        [DataMember]
        public string orderStatusGroupCode { get; set; }

        [DataMember]
        public string typeCode { get; set; }

        [DataMember]
        public string shipTo { get; set; }
    }
}
