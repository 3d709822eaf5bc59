/*
 * Holds search criteria for outbound stock documents, extending FindRequest. Besides counterparts
 * of the inbound filters (Receiver for Supplier, IsSystemOut for IsSystemIn), it adds numeric
 * ReceiverID and NodeID filters, an IsOutBoxStock switch and an OutBoxSerialNo filter. It has no
 * NodeNames filter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class OutStockFindRequest : FindRequest
    {
        [DataMember]
        public string SerialNo { get; set; }
        [DataMember]
        public string StockType { get; set; }
        [DataMember]
        public string DepotName { get; set; }
        [DataMember]
        public string Receiver { get; set; }
        [DataMember]
        public string ProductNames { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string IMEI { get; set; }
        [DataMember]
        public bool IsTodayFill { get; set; }
        [DataMember]
        public bool IsTodayApprove { get; set; }
        [DataMember]
        public bool IsSystemOut { get; set; }
        /// <summary>
        /// ReceiverID and NodeID are ints, so an unset filter arrives as 0, and the reader must
        /// treat that value as it chooses.
        /// </summary>
        [DataMember]
        public int ReceiverID { get; set; }
        [DataMember]
        public int NodeID { get; set; }
        [DataMember]
        public bool IsOutBoxStock { get; set; }
        [DataMember]
        public IList<string> Progresses { get; set; }
        [DataMember]
        public string OutBoxSerialNo { get; set; }
    }
}
