/*
 * Single key and value string pair; a list of these can express any set of context entries.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    [Serializable]
    [DataContract]
    public class testContextInfo
    {
        [DataMember]
        public string key { get; set; }

        [DataMember]
        public string value { get; set; }
    }
}
