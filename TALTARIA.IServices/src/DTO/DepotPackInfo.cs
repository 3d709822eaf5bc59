using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 仓库数据包
    /// </summary>
    [DataContract]
    [Serializable]
    public class DepotPackInfo
    {
        /// <summary>
        /// 仓库信息
        /// </summary>
        [DataMember]
        public DepotInfo DepotInfo { get; set; }

        /// <summary>
        /// 机构集合
        /// </summary>
        [DataMember]
        public IEnumerable<NodeInfo> NodeInfos { get; set; }
    }
}
