/*
 * Names the diagnostic suite to start and the device to run it on, as two string DataMembers that
 * default to null.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_DiagnosticsInitiatetestInfo
    {
        #region Properties

        [DataMember]
        public string diagnostics_suiteId { get; set; }

        [DataMember]
        public string device_id { get; set; }
        #endregion
    }
}
