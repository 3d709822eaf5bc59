using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 节点品牌包装信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class NodeBrandPackInfo
    {
        /// <summary>
        /// 节点品牌信息
        /// </summary>
        [DataMember]
        public NodeBrandInfo NodeBrandInfo { get; set; }

        /// <summary>
        /// 某个节点品牌对应的品牌信息
        /// </summary>
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfos { get; set; }
    }
}
