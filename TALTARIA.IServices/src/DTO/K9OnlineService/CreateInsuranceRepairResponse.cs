/*
 * Result of creating an insurance repair: only ResponseType and ResponseMsg, with no ID returned.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
   public class CreateInsuranceRepairResponse
    {
        [DataMember]
        public string ResponseType { get; set; }
        [DataMember]
        public string ResponseMsg { get; set; }
    }
}
