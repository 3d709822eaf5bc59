/*
 * Bundles one RecyclingBillInfo with a sequence of EmployeeInfo so a bill and its related people
 * travel together in one data contract.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 包含单子和单子相关的人员
    /// </summary>
    [Serializable, DataContract]
    public class RecyclingBillPackInfo
    {
        /// <summary>
        /// Both members are references that stay null unless the sender sets them, so readers
        /// should expect either one to be missing.
        /// </summary>
        [DataMember]
        public RecyclingBillInfo RecyclingBillInfo { get; set; }
        [DataMember]
        public IEnumerable<EmployeeInfo> EmployeeInfos { get; set; }
    }
}
