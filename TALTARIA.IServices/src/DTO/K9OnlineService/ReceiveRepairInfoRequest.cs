/*
 * Repair information with report and serial numbers, the repairer, check result, process type and
 * content, creation time and channel code.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class ReceiveRepairInfoRequest
    {
        [DataMember]
        public string ReportNo { get; set; }
        [DataMember]
        public string RepairSerialNo { get; set; }
        [DataMember]
        public string RepairMan { get; set; }
        [DataMember]
        public string CheckResult { get; set; }
        /// <summary>
        /// ProcessType is an int here and CreateTime a DateTime, while RepairInfoRequest keeps both
        /// as strings.
        /// </summary>
        [DataMember]
        public int ProcessType { get; set; }
        [DataMember]
        public string ProcessContent { get; set; }
        [DataMember]
        public DateTime CreateTime { get; set; }
        [DataMember]
        public string ChannelCode { get; set; }
    }
}
