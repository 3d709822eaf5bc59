/*
 * Query for one insurance repair, identified by RepairOrderID and sent with the session ID.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class GetInsuranceRepariRequest
    {
        [DataMember]
        public string UserSessionID { get; set; }
        [DataMember]
        public string RepairOrderID { get; set; }
    }
}
