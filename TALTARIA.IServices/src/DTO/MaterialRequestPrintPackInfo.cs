using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 维修配件单打印信息包
    /// </summary>
    [Serializable]
    [DataContract]
    public class MaterialRequestPrintPackInfo
    {
        /// <summary>
        /// 维修配件单信息
        /// </summary>
        [DataMember]
        public MaterialRequestInfo MaterialRequestInfo { get; set; }

        /// <summary>
        /// 维修配件单明细信息
        /// </summary>
        [DataMember]
        public IEnumerable<MaterialRequestDetailPrintInfo> MaterialRequestDetailInfos { get; set; }
        /// <summary>
        /// 维修工单号
        /// </summary>
        [DataMember]
        public string FactorySystemNo { get; set; }
    }
}
