using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;


namespace TALTARIA.IServices.SystemManage
{
    /// <summary>
    /// 权限
    /// </summary>
    [ServiceContract]
    public interface IRolePermissionService
    {

        /// <summary>
        /// 修改权限
        /// </summary>
        [OperationContract]
        void UpdateRolePermission(RolePermissionPackInfo dto);


        /// <summary>
        /// 复制权限到其他角色
        /// </summary>
        [OperationContract]
        void CloneRolePermission(int roleID, IList<int> cloneRoles);


        /// <summary>
        /// 获取权限
        /// </summary>
        [OperationContract]
        RolePermissionPackInfo GetRolePermissionPackInfo(int roleID);

    }
}
