using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Loaner part line within a repair update; several members are only required for certain job
    /// types or partner levels.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GSXRestAPI_RepairUpdateLoanerPart
    {
        /// <summary>
        ///found using GET repair status lookup call
        /// </summary>
        [DataMember]
        public string partUsed { get; set; }

        /// <summary>
        /// required: for enterprise and higher partners when jobType is RepairNoParts
        /// </summary>
        [DataMember]
        public string returnStatusCode { get; set; }

        /// <summary>
        /// for enterprise and higher partners required when no one of the device serial numbers found during repair validate repair constrains
        /// 维修验证约束期间未发现设备序列号中的一个时，合作方需要，或者在用于Enterprise和更高级合作方
        /// </summary>
        [DataMember]
        public string partNumber { get; set; }

        /// <summary>
        /// required for some regions possible values - true or false
        /// </summary>
        [DataMember]
        public bool fromConsignedStock { get; set; }

        /// <summary>
        /// required: when jobType in (RepairServiceAction, DiagnosticByPart) && confirmedStatusCode is Confirmed
        /// 工作类型中所含的维修在(RepairServiceAction, DiagnosticByPart)服务行为或通过零件诊断方式时需要，而且故障件已经被确认
        /// </summary>
        [DataMember]
        public string componentIssue_componentCode { get; set; }

        /// <summary>
        /// required: when jobType in (RepairServiceAction, DiagnosticByPart)
        /// 工作类型中所含的维修在(RepairServiceAction, DiagnosticByPart)服务行为或通过零件诊断方式时需要
        /// </summary>
        [DataMember]
        public string componentIssue_reproducibility { get; set; }

        /// <summary>
        /// required: when jobType in (RepairServiceAction, DiagnosticByPart)
        /// 工作类型中所含的维修在(RepairServiceAction, DiagnosticByPart)服务行为或通过零件诊断方式时需要
        /// </summary>
        [DataMember]
        public string componentIssue_issueCode { get; set; }

        /// <summary>
        /// required if top level loaner request part do not have a deviceId element
        /// </summary>
        [DataMember]
        public string device_id { get; set; }
    }
}
