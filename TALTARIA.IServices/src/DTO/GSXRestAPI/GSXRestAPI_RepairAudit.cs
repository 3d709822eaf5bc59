/*
 * Represents audit history for a repair: a total record count and a list of log entries. Each
 * entry has a timestamp, action, modifying user, and old and new values at two naming levels.
 * Nothing ties the count to the list's length.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_RepairAuditPartnerResponse
    {
        [DataMember]
        public int totalNumberOfRecords { get; set; }
        /// <summary>
        /// Serialized under this exact property name, prefix included, because the data member sets
        /// no explicit name.
        /// </summary>
        [DataMember]
        public IList<GSXRestAPI_AuditLog> GSXRestAPI_AuditLogs { get; set; }
    }

    [DataContract]
    [Serializable]
    public class GSXRestAPI_AuditLog
    {
        [DataMember]
        public string timeStamp { get; set; }
        [DataMember]
        public string record_newValue { get; set; }
        [DataMember]
        public string record_record_newValue { get; set; }
        [DataMember]
        public string record_record_name { get; set; }
        [DataMember]
        public string record_record_oldValue { get; set; }
        [DataMember]
        public string record_name { get; set; }
        [DataMember]
        public string record_oldValue { get; set; }
        [DataMember]
        public string action { get; set; }
        [DataMember]
        public string modifiedBy { get; set; }
    }
}
