using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 机构数据包
    /// </summary>
    [DataContract]
    [Serializable]
    public class NodePackInfo
    {
        /// <summary>
        /// 机构信息
        /// </summary>
        [DataMember]
        public NodeInfo NodeInfo { get; set; }

        /// <summary>
        /// 机构集合
        /// </summary>
        [DataMember]
        public IEnumerable<NodeInfo> NodeInfos { get; set; }

        /// <summary>
        /// 机构类型集合
        /// </summary>
        [DataMember]
        public IEnumerable<NodeTypeInfo> NodeTypeInfos { get; set; }

        /// <summary>
        /// 地区集合
        /// </summary>
        [DataMember]
        public IEnumerable<AreaInfo> AreaInfos { get; set; }

        /// <summary>
        /// 创建服务网点时,用于添加地区中的地址编辑
        /// </summary>
        [DataMember]
        public IList<string> ServiceAddressList { get; set; }
    }
}
