/*
 * Request carrying a session ID, repair order ID, agreement answer and remark, where every field,
 * BeAgreeRepair included, is a string.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class LackMaterialConfirmRequest
    {
        [DataMember]
        public string UserSessionID { get; set; }
        [DataMember]
        public string RepairOrderID { get; set; }
        [DataMember]
        public string BeAgreeRepair { get; set; }
        [DataMember]
        public string LackRemark { get; set; }
    }
}
