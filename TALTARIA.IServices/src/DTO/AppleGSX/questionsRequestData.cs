/*
 * Request sent when querying a question tree. It carries the serial number or alternate device ID,
 * the reported symptom and issue codes, the service, repair and coverage choices, and a list of
 * part records. All scalar members are strings.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    /// <summary>
    /// 查询指令树时提交的对象
    /// </summary>
    [Serializable]
    [DataContract]
    public class questionsRequestData
    {
        /// <summary>
        /// Nothing in the contract requires serialNumber or alternateDeviceId, so either one may
        /// arrive null.
        /// </summary>
        [DataMember]
        public string serialNumber { get; set; }

        /// <summary>
        /// 替代设备ID--alternateDeviceId
        /// </summary>
        [DataMember]
        public string alternateDeviceId { get; set; }

        /// <summary>
        /// 症状码--reportedSymptomCode
        /// </summary>
        [DataMember]
        public string reportedSymptomCode { get; set; }

        /// <summary>
        /// 故障码--reportedIssueCode
        /// </summary>
        [DataMember]
        public string reportedIssueCode { get; set; }

        /// <summary>
        /// CompTIA大类代码--comptiaCode
        /// </summary>
        [DataMember]
        public string comptiaCode { get; set; }

        /// <summary>
        /// 服务类型--serviceType
        /// </summary>
        [DataMember]
        public string serviceType { get; set; }

        /// <summary>
        /// 维修方式--repairStrategy
        /// </summary>
        [DataMember]
        public string repairStrategy { get; set; }

        /// <summary>
        /// 保修方案--coverageOptions
        /// </summary>
        [DataMember]
        public string coverageOptions { get; set; }

        /// <summary>
        /// Each element pairs a part number with a category code and a damage flag; the list is
        /// null when omitted.
        /// </summary>
        [DataMember]
        public IList<partDetails> partDetailsList { get; set; }
    }
}
