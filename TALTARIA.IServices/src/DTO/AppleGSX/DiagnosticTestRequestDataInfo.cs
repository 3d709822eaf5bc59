/*
 * Carries a serial number, alternate device ID, ship-to, diagnostic suite ID and symptom as a data
 * contract of five strings; the class marks no field as required.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class DiagnosticTestRequestDataInfo
    {
        [DataMember]
        public string serialNumber { get; set; }       
        [DataMember]
        public string alternateDeviceId { get; set; }       
        [DataMember]
        public string shipTo { get; set; }        
        [DataMember]
        public string diagnosticSuiteId { get; set; }        
        [DataMember]
        public string symptom { get; set; }
    }
}
