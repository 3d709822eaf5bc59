/*
 * Search request for KPI accounts that adds a node name filter and a year-month filter to
 * FindRequest. Both are plain strings whose format this class does not check.
 */
using System;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    [DataContract]
    [Serializable]
    public class KPIAccountRequest:FindRequest
    {
        /// <summary>
        /// 节点名
        /// </summary>
        [DataMember]
        public string NodeNames { get; set; }
        /// <summary>
        /// 年月
        /// </summary>
        [DataMember]
        public string YearsAndMonths { get; set; }
    }
}
