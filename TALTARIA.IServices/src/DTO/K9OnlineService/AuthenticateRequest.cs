/*
 * Login request for the K9OnlineService calls, carrying a user ID and a password.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class AuthenticateRequest
    {
        [DataMember]
        public string UserID { get; set; }
        [DataMember]
        public string Password { get; set; }
    }
}
