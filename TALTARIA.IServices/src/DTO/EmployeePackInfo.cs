using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using System.ServiceModel.Web;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    /// 员工包信息
    /// </summary>
    [Serializable]
    [DataContract]
    public class EmployeePackInfo
    {
        /// <summary>
        /// 员工信息
        /// </summary>
        [DataMember]
        public EmployeeInfo EmployeeInfo { get; set; }

        /// <summary>
        /// 机构集合信息
        /// </summary>
        [DataMember]
        public IEnumerable<NodeInfo> NodeInfos { get; set; }

        /// <summary>
        /// 角色集合信息
        /// </summary>
        [DataMember]
        public IEnumerable<RoleInfo> RoleInfos { get; set; }

        /// <summary>
        /// 查询组集合
        /// </summary>
        [DataMember]
        public IEnumerable<GroupsInfo> GroupsInfos { get; set; }

        /// <summary>
        /// 品牌员工合作关系表
        /// </summary>
        [DataMember]
        public IEnumerable<BrandInfo> BrandInfo { get; set; }

    }
}
