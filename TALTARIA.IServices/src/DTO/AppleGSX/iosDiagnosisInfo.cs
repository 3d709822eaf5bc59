/*
 * Holds an article link, help text and issue type as three strings; no URL check is done on
 * articleLink.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class iosDiagnosisInfo
    {
        [DataMember]
        public string articleLink { get; set; }
        [DataMember]
        public string helpDocText { get; set; }
        [DataMember]
        public string issueType { get; set; }


    }
}
