/*
 * Repair record with lower-camel member names, covering the report, serial, repairer, state, check
 * and process results, amount, a run of dates, cancelReson and cancelDate, and imeiNumber.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.K9OnlineService
{
    [Serializable]
    [DataContract]
    public class RepairInfoRequest
    {
        /// <summary>
        /// DataMember sets no Name, so these lower-camel names are the serialized names, and
        /// renaming a property changes the contract.
        /// </summary>
        [DataMember]
        public string reportNo { get; set; }
        [DataMember]
        public string repairSerialNo { get; set; }
        [DataMember]
        public string repairMan { get; set; }
        /// <summary>
        /// Every value here, dates and repairAmount included, is a string, so parsing and formats
        /// are left to whoever reads them.
        /// </summary>
        [DataMember]
        public string createTime { get; set; }
        [DataMember]
        public string repairState { get; set; }
        [DataMember]
        public string remark { get; set; }
        [DataMember]
        public string checkResult { get; set; }
        [DataMember]
        public string processType { get; set; }
        [DataMember]
        public string processContent { get; set; }
        [DataMember]
        public string repairAmount { get; set; }
        [DataMember]
        public string orderTakingDate { get; set; }
        [DataMember]
        public string orderDate { get; set; }
        [DataMember]
        public string actualDate { get; set; }
        [DataMember]
        public string startCheckDate { get; set; }
        [DataMember]
        public string endRepairDate { get; set; }
        [DataMember]
        public string leaveDate { get; set; }
        [DataMember]
        public string cancelReson { get; set; }
        [DataMember]
        public string cancelDate { get; set; }
        [DataMember]
        public string imeiNumber { get; set; }
    }
}
