using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 公司维修效率
    /// </summary>
    [Serializable]
    [DataContract]
    public class KPIRepairRequest : FindRequest
    {
        /// <summary>
        /// 网点名称
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
        /// <summary>
        /// 开始时间
        /// </summary>
        [DataMember]
        public string startDate { get; set; }
        /// <summary>
        /// 结束时间
        /// </summary>
        [DataMember]
        public string endDate { get; set; }
    }
}
