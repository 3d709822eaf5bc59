/*
 * A note for the GSX REST API, made of a type string and its text content.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [Serializable]
    [DataContract]
    public class GSXRestAPI_BaseNote
    {
        [DataMember]
        public string type { get; set; }

        [DataMember]
        public string content { get; set; }
    }
}
