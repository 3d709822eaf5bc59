using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 物料预申领数据包
    /// </summary>
    [DataContract]
    [Serializable]
    public class MaterialRequestPackInfo
    {
        /// <summary>
        /// 物料预申领单
        /// </summary>
        [DataMember]
        public MaterialRequestInfo MaterialRequestInfo { get; set; }

        /// <summary>
        /// 物料预申领单明细
        /// </summary>
        [DataMember]
        public IEnumerable<MaterialRequestDetailInfo> MaterialRequestDetailInfos { get; set; }

        /// <summary>
        /// 仓库集合
        /// </summary>
        [DataMember]
        public IEnumerable<DepotInfo> DepotInfos { get; set; }

        /// <summary>
        /// 登录用户所在机构名称
        /// </summary>
        [DataMember]
        public string loginNodeNames { get; set; }

        /// <summary>
        /// 登录用户所在机构编码
        /// </summary>
        [DataMember]
        public string loginNodeCode { get; set; }

        /// <summary>
        /// 登录用户姓名
        /// </summary>
        [DataMember]
        public string loginUserNames { get; set; }
    }

}
