/*
 * Bundles one repair code record with a list of brands and a list of repair classes as a single
 * serializable data contract.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 维修状态包含信息类
    /// </summary>
    [Serializable]
    [DataContract]
    public class RepairCodePackInfo
    {
        [DataMember]
        public RepairCodeInfo RepairCodeInfo { get; set; }
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfos { get; set; }
        /// <summary>
        /// Null unless the sender fills it.
        /// </summary>
        [DataMember]
        public IEnumerable<RepairClassInfo> RepairClassInfos { get; set; }


    }
}
