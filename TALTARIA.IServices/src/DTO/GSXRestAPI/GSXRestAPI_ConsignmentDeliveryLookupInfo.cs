/*
 * Holds paging and filter values for a consignment delivery lookup; the dates are plain strings,
 * so no format is checked here, and any string left unset stays null.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_ConsignmentDeliveryLookupInfo
    {
        /// <summary>
        /// Reads 0 when not assigned, since int has no null, so an unset page size cannot be told
        /// apart from an explicit 0.
        /// </summary>
        [DataMember]
        public int pageSize { get; set; }

        [DataMember]
        public int pageNumber { get; set; }

        [DataMember]
        public string createdToDate { get; set; }

        [DataMember]
        public string createdFromDate { get; set; }

        [DataMember]
        public string partNumber { get; set; }

        [DataMember]
        public string deliveryNumber { get; set; }

        [DataMember]
        public string deliveryStatusGroupCode { get; set; }

        [DataMember]
        public string shipTo { get; set; }
    }
}
