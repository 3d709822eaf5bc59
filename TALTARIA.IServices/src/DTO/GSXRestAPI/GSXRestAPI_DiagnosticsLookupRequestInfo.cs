/*
 * Holds filters for a diagnostics lookup: event number, suite, a start and end date kept as
 * strings, repair id and device id, plus a result cap and a flag that asks for detailed results.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_DiagnosticsLookupRequestInfo
    {
        [DataMember]
        public string diagnostics_eventEndDate { get; set; }

        [DataMember]
        public string diagnostics_suiteId { get; set; }

        [DataMember]
        public string diagnostics_eventNumber { get; set; }

        [DataMember]
        public string diagnostics_eventStartDate { get; set; }

        /// <summary>
        /// Reads 0 when never assigned; nothing here enforces a positive limit.
        /// </summary>
        [DataMember]
        public int maximumDiagsReturned { get; set; }

        [DataMember]
        public string repairId { get; set; }

        [DataMember]
        public bool detailedResultsRequested { get; set; }

        [DataMember]
        public string device_id { get; set; }
    }
}
