/*
 * Carries one diagnostic event as a flat data contract: deviceProfile_ members describe the
 * device, context_ members describe the run, and testResults holds the outcome of each test.
 * Related values are grouped by underscore prefixes in flat property names, and each DataMember
 * serializes under that exact name, so renaming a property changes its serialized name. Nearly all
 * values are strings, including timestamps and counts.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_DiagnosticsResponse
    {

        [DataMember]
        public string deviceProfile_type { get; set; }

        [DataMember]
        public string deviceProfile_data_ilifeVersion { get; set; }

        [DataMember]
        public string deviceProfile_data_hardwareModel { get; set; }

        [DataMember]
        public string deviceProfile_data_currentOsVersion { get; set; }

        [DataMember]
        public string deviceProfile_data_latestOsVersion { get; set; }

        [DataMember]
        public string deviceProfile_data_restoreDate { get; set; }

        [DataMember]
        public string context_diagnosticEventEndResult { get; set; }

        [DataMember]
        public string context_systemId { get; set; }

        [DataMember]
        public string context_serialNumber { get; set; }

        [DataMember]
        public string context_soldTo { get; set; }

        [DataMember]
        public string context_productId { get; set; }

        [DataMember]
        public string context_localizedDiagnosticEventEndResult { get; set; }

        [DataMember]
        public string context_diagnosticStartTimeStamp { get; set; }

        [DataMember]
        public string context_accountId { get; set; }

        /// <summary>
        /// The only bool member; it reads false both when false was sent and when the member was
        /// absent.
        /// </summary>
        [DataMember]
        public bool context_isCustomerReportEligible { get; set; }

        [DataMember]
        public string context_diagnosticEventNumber { get; set; }

        [DataMember]
        public string context_suite { get; set; }

        [DataMember]
        public string context_diagnosticEndTimeStamp { get; set; }

        [DataMember]
        public string context_captureId { get; set; }

        [DataMember]
        public string context_channelId { get; set; }

        /// <summary>
        /// A count kept as a string, so numeric comparisons need parsing first.
        /// </summary>
        [DataMember]
        public string context_modulePassCount { get; set; }

        [DataMember]
        public string context_shipTo { get; set; }

        /// <summary>
        /// context_pairedDevices and testResults stay null, not empty, until assigned.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_PairedDevice> context_pairedDevices { get; set; }

        [DataMember]
        public IList<GSXRestAPI_TestResults> testResults { get; set; }
    }
}
