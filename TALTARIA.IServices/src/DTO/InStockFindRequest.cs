/*
 * Holds search criteria for inbound stock documents, extending FindRequest with text filters,
 * three boolean switches and a list of progress values. The properties are plain data. The code
 * that reads the request decides how each filter is matched.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Runtime.Serialization;


namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class InStockFindRequest: FindRequest
    {
        [DataMember]
        public string SerialNo { get; set; }
        [DataMember]
        public string StockType { get; set; }
        [DataMember]
        public string DepotName { get; set; }
        [DataMember]
        public string Supplier { get; set; }
        [DataMember]
        public string ProductNames { get; set; }
        [DataMember]
        public string ProductCode { get; set; }
        [DataMember]
        public string NodeNames { get; set; }
        [DataMember]
        public string IMEI { get; set; }
        /// <summary>
        /// Unset booleans serialize as false, so a sender that omits them asks for neither "today"
        /// restriction.
        /// </summary>
        [DataMember]
        public bool IsTodayFill { get; set; }
        [DataMember]
        public bool IsTodayApprove { get; set; }
        [DataMember]
        public bool IsSystemIn { get; set; }
        /// <summary>
        /// May arrive null or empty; how either is treated is left to the reader of the request.
        /// </summary>
        [DataMember]
        public IList<string> Progresses { get; set; }
    }
}
