/*
 * Wraps the GSXRestAPI_DiagnosticsResponse records of a diagnostic history lookup in one list,
 * which is null until assigned.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_DiagnosticHistoryLookupResponseInfo
    {
        [DataMember]
        public IList<GSXRestAPI_DiagnosticsResponse> diagnostics { get; set; }
    }
}
