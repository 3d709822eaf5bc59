using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.GSXRestAPI
{
    /// <summary>
    /// Part line within a repair update; the kbb and kgb device detail ids are separate members
    /// with separate wire names.
    /// </summary>
    [Serializable]
    [DataContract]
    public class GSXRestAPI_RepairUpdatePart
    {
        /// <summary>
        /// required if one of parts is assigned to a specific device 
        /// if parts are not assigned to specific device than this place can be skipped
        /// </summary>
        [DataMember]
        public string kbbDeviceDetail_id { get; set; }

        /// <summary>
        /// start from 1 and increase for every item in set
        /// </summary>
        [DataMember]
        public int sequenceNumber { get; set; }

        /// <summary>
        /// found using GET part lookup call
        /// </summary>
        [DataMember]
        public string partUsed { get; set; }

        /// <summary>
        /// required: found using GET inventory parts lookup call
        /// required for enterprise and higher partners when device(s) was re-diagnosed and 
        /// reports a different GSX model number than the one reported in the repair
        /// </summary>
        [DataMember]
        public string kgbDeviceDetail_mismatchReasonCode { get; set; }

        /// <summary>
        /// required if one of parts is assigned to a specific device 
        /// used to lease device information for part repair carry in and serial validation error cases
        /// if parts are not assigned to specific device than this place can be skipped
        /// </summary>
        [DataMember]
        public string kgbDeviceDetail_id { get; set; }

        /// <summary>
        /// only for enterprise and higher partners 
        /// required if no one of the device serial numbers found during repair validate repair constrains
        /// 企业和更高级别的合作伙伴 如果维修验证约束期间发现没有一个设备序列号需要
        /// </summary>
        [DataMember]
        public string returnStatusReasonCode { get; set; }

        /// <summary>
        /// required for some regions possible values - true or false
        /// </summary>
        [DataMember]
        public bool fromConsignedStock { get; set; }
        /// <summary>
        /// required: Only when jobType in (RepairServiceAction, DiagnosticByPart)
        /// 工作类型中所含的维修在(RepairServiceAction, DiagnosticByPart)服务行为或通过零件诊断方式时需要
        /// </summary>
        [DataMember]
        public string componentIssue_componentCode { get; set; }

        /// <summary>
        /// required: Only when jobType in (RepairServiceAction, DiagnosticByPart)
        /// 工作类型中所含的维修在(RepairServiceAction, DiagnosticByPart)服务行为或通过零件诊断方式时需要
        /// </summary>
        [DataMember]
        public string componentIssue_reproducibility { get; set; }

        /// <summary>
        /// required: Only when jobType in (RepairServiceAction, DiagnosticByPart)
        /// 工作类型中所含的维修在(RepairServiceAction, DiagnosticByPart)服务行为或通过零件诊断方式时需要
        /// </summary>
        [DataMember]
        public string componentIssue_issueCode { get; set; }

        /// <summary>
        /// required for some regions possible values - true or false
        /// </summary>
        [DataMember]
        public string coverageOption { get; set; }

        /// <summary>
        /// optional possible values - true or false
        /// </summary>
        [DataMember]
        public bool delete { get; set; }

        /// <summary>
        /// required for some regions
        /// </summary>
        [DataMember]
        public string number { get; set; }

        /// <summary>
        /// required when part is returned returnStatusCode
        /// <para>value found using GetRepair api resource</para>
        /// </summary>
        [DataMember]
        public string returnStatusCode { get; set; }

        /// <summary>
        /// required: when returnStatusCode is AlternateCC635CLAMEALT
        /// <para>value found using GetRepair api resource</para>
        /// </summary>
        [DataMember]
        public string returnStatusSubtypeCode { get; set; }

        /// <summary>
        /// optional
        /// <para>value found using GetRepair api resource</para>
        /// <para>if wranty condtion  then WAR</para>
        /// <para>if Paid then P </para>
        /// </summary>
        [DataMember]
        public string pricingOption { get; set; }

        /// <summary>
        /// decribes the  original part number if repair part is the replacement option of failing part 
        /// start from 1 and increase for every item in set
        /// </summary>
        [DataMember]
        public int relatedSequenceNumber { get; set; }
    }
}
