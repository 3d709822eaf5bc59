/*
 * Holds the outcome of one diagnostic test: identifying fields such as test id, name, type and
 * module, its status code, status and message, and a large set of optional detail values. Detail
 * values carry a detailResultData_detailedResults_ or detailResultData_cosmetic_ prefix in flat
 * property names, and each DataMember serializes under that exact name. Every detail value except
 * the per-day call list is a string, so battery levels, counts, lengths and dates arrive as text
 * and must be parsed before use. Members left unset stay null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_TestResults
    {
        /// <summary>
        /// testStatusCode and testStatus are two separate strings; nothing here keeps them
        /// consistent.
        /// </summary>
        [DataMember]
        public string testStatusCode { get; set; }

        [DataMember]
        public string testMessage { get; set; }

        [DataMember]
        public string testStatus { get; set; }

        [DataMember]
        public string moduleName { get; set; }

        [DataMember]
        public string testType { get; set; }

        [DataMember]
        public string testId { get; set; }

        [DataMember]
        public string testName { get; set; }

        [DataMember]
        public string moduleLocation { get; set; }

        /// <summary>
        /// The usage and standby members come in groups: a length and a battery level each, plus a
        /// date for the longest entries; all are unparsed strings.
        /// </summary>
        [DataMember]
        public string detailResultData_detailedResults_lastUsageLength { get; set; }

        /// <summary>
        /// callsPlaced, callsDropped and callsDeviceDropped are string totals; the per-day
        /// breakdown is in droppedCallByDay.
        /// </summary>
        [DataMember]
        public string detailResultData_detailedResults_callsPlaced { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_longestUsageLength { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_freqAppHang { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_uncleanShutdownCount { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_mostOutOfMemoryApp { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_currBatteryLevel { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_longestStandByDate { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_callsDeviceDropped { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_noOfDaysCallsLogged { get; set; }

        /// <summary>
        /// The ResponseCode members for app hang, app crash, high temperature, third-party app and
        /// memory are plain strings; no allowed values are defined here.
        /// </summary>
        [DataMember]
        public string detailResultData_detailedResults_appHangResponseCode { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_longestStandByBatteryLevel { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_appCrashResponseCode { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_highTempResponseCode { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_totalTimeWarn { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_longestUsageBatteryLevel { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_deviceFace { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_thirdPartyAppResponseCode { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_highTemp { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_pluggedInAfterLastUsage { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_longestUsageDate { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_lastStandByLength { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_longestStandByLength { get; set; }

        /// <summary>
        /// image and paths are plain strings, and this type sets no encoding for them.
        /// </summary>
        [DataMember]
        public string detailResultData_detailedResults_image { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_numTempWarn { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_freqAppCrash { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_wifiStatus { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_memoryResponseCode { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_springBoardUnresponsiveCount { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_lastUsageBatteryLevel { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_thirdPartyAppTest { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_callsDropped { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_appHangCount { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_outOfMemory { get; set; }

        [DataMember]
        public string detailResultData_detailedResults_paths { get; set; }

        /// <summary>
        /// The only list member; each GSXRestAPI_DroppedCallByDay carries one date with its placed
        /// and dropped counts, and the list stays null when no breakdown was assigned.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_DroppedCallByDay> detailResultData_detailedResults_droppedCallByDay { get; set; }

        /// <summary>
        /// Cosmetic results sit under their own prefix, and cosmetic_deviceFace is a separate
        /// member from detailedResults_deviceFace, so code that reads device face must pick one.
        /// </summary>
        [DataMember]
        public string detailResultData_cosmetic_deviceFace { get; set; }

        [DataMember]
        public string detailResultData_cosmetic_issues { get; set; }
    }
}
