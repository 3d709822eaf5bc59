/*
 * Pairs one repair class record with a list of brand records, both data members of this
 * serializable contract.
 */
using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 故障类型包含信息类
    /// </summary>
    [Serializable]
    [DataContract]
    public class RepairClassPackInfo
    {
        [DataMember]
        public RepairClassInfo RepairClassInfo { get; set; }
        /// <summary>
        /// Null unless the sender fills it.
        /// </summary>
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfos { get; set; }


    }
}
