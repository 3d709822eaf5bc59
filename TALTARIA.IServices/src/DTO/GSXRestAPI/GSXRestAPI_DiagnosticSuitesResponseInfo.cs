/*
 * Lists the available GSXRestAPI_DiagnosticSuite entries alongside a diagnostic console URL
 * string, which is not validated here; both are DataMembers.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_DiagnosticSuitesResponseInfo
    {
        [DataMember]
        public string diagnosticConsoleUrl { get; set; }

        [DataMember]
        public IList<GSXRestAPI_DiagnosticSuite> suiteDetails { get; set; }
    }
}
