/*
 * Reports the id, name, status, status description and percent complete of a diagnostic suite, all
 * as strings; percentComplete is text rather than a number, so callers must parse it themselves.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_DiagnosticStatusResponseInfo
    {
        #region Properties

        [DataMember]
        public string diagnosticSuite_statusDescription { get; set; }

        [DataMember]
        public string diagnosticSuite_suiteStatus { get; set; }

        [DataMember]
        public string diagnosticSuite_name { get; set; }

        [DataMember]
        public string diagnosticSuite_id { get; set; }

        [DataMember]
        public string diagnosticSuite_percentComplete { get; set; }
        #endregion
    }
}
