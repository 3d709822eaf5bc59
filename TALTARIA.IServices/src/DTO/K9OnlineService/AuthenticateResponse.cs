/*
 * Login result: ResponseType and ResponseMsg describe the outcome, and UserSessionID matches the
 * field of that name in the other K9OnlineService requests.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class AuthenticateResponse
    {
        [DataMember]
        public string UserSessionID { get; set; }
        [DataMember]
        public string ResponseType { get; set; }
        [DataMember]
        public string ResponseMsg { get; set; }
    }
}
