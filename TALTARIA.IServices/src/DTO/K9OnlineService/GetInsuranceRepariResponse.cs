/*
 * Status of an insurance repair: the outcome in ResponseType and ResponseMsg, then the order and
 * repair serial numbers, the repair state, the update time and a remark.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class GetInsuranceRepariResponse
    {
        [DataMember]
        public string ResponseType { get; set; }
        [DataMember]
        public string ResponseMsg { get; set; }

        [DataMember]
        public string RepairOrderID { get; set; }
        [DataMember]
        public string RepairSerialNo { get; set; }
        [DataMember]
        public string RepairState { get; set; }
        /// <summary>
        /// UpdateTime is a string, not a DateTime, so its format is set by the sender.
        /// </summary>
        [DataMember]
        public string UpdateTime { get; set; }
        [DataMember]
        public string Remark { get; set; }
    }
}
