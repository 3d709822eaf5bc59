/*
 * Pairs a consentId with a url string as one request; neither value is checked here.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    [DataContract]
    [Serializable]
    public class GSXRestAPI_PIPLRequestInfo
    {
        [DataMember]
        public string consentId{ get; set; }

        [DataMember]
        public string url{ get; set; }
    }
}
