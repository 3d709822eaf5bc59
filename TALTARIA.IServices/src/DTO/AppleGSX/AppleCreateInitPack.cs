using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO.AppleGSX
{
    ///<summary>
    ///创建诊断初始化
    ///</summary>
    [DataContract]
    [Serializable]
    public class AppleCreateInitPack
    {
        /// <summary>
        /// 客户选择的故障类型列表
        /// </summary>
        [DataMember]
        public System.Collections.Generic.IList<reportedSymptomInfo> reportedSymptomInfoList
        { get; set; }

        /// <summary>
        /// 诊断问卷
        /// </summary>
        [DataMember]
        public System.String DiagnosticNumber
        { get; set; }
        /// <summary>
        /// 基本信息
        /// </summary>
        [DataMember]
        public iphoneWarrantyStatusInfo _iphoneWarrantyStatusInfo
        { get; set; }
    }
}
