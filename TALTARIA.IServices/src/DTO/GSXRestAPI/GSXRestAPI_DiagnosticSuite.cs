/*
 * Describes one diagnostic suite: its id, name, and minimum and maximum time estimates; the
 * estimates are strings, with no unit or format enforced here.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_DiagnosticSuite
    {
        [DataMember]
        public string suiteId { get; set; }

        [DataMember]
        public string timeEstimate_maximum { get; set; }

        [DataMember]
        public string timeEstimate_minimum { get; set; }

        [DataMember]
        public string suiteName { get; set; }
    }
}
