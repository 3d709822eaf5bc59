/*
 * Pairs one diagnostic suite ID with its name as a two-string data contract.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class diagnosticSuiteDetail
    {
        [DataMember]
        public string suiteId { get; set; }
        [DataMember]
        public string suiteName { get; set; }
    }
}
