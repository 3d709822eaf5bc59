using System;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace TALTARIA.IServices.DTO
{
    /// <summary>
    ///  角色权限组合
    /// </summary>
    [Serializable]
    [DataContract]
    public class RolePermissionPackInfo
    {
        /// <summary>
        /// 当前角色
        /// </summary>
        [DataMember]
        public RoleInfo RoleInfo { get; set; }

        /// <summary>
        /// 全部角色集合
        /// </summary>
        [DataMember]
        public IEnumerable<RoleInfo> RoleInfos { get; set; }

        /// <summary>
        /// 全部模块集合
        /// </summary>
        [DataMember]
        public IEnumerable<ModuleInfo> ModuleInfos { get; set; }

        /// <summary>
        /// 全部模块操作关系
        /// </summary>
        [DataMember]
        public IEnumerable<ModuleOperationInfo> ModuleOperationInfos { get; set; }

        /// <summary>
        /// 选中的模块操作ID
        /// </summary>
        [DataMember]
        public IEnumerable<int> SelectedModuleOperationIDs { get; set; }

    }
}
