/*
 * Relays role-permission calls to the remote "RolePermissionService" channel. Both writes,
 * updating a role's permission pack and cloning permissions between roles, require the
 * "RolePermission" "Update" check first. Reading a role's pack by role id is forwarded unchecked.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.SystemManage;

namespace TALTARIA.ServiceProxy.SystemManage
{
    /// <summary>
    ///角色权限代理类
    /// </summary>
    public class RolePermissionServiceProxy : ClientBase<IRolePermissionService>, IRolePermissionService
    {
        /// <summary>
        /// Names the endpoint configuration and forms the address suffix after RemoteAddress.
        /// </summary>
        private const string serviceName = "RolePermissionService";

        public RolePermissionServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IRolePermissionService 成员

        public void UpdateRolePermission(RolePermissionPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("RolePermission", "Update");
            Channel.UpdateRolePermission(dto);
        }

        public RolePermissionPackInfo GetRolePermissionPackInfo(int roleID)
        {
            // Keyed by role id, and returns the same pack type that UpdateRolePermission sends.
            return Channel.GetRolePermissionPackInfo(roleID);
        }

        public void CloneRolePermission(int roleID, IList<int> cloneRoles)
        {
            // Cloning is guarded by the same "Update" action as a direct update; roleID and the
            // cloneRoles list go in one call.
            AccessControllerFactory.CreateAccessController().CheckAcl("RolePermission", "Update");
            Channel.CloneRolePermission(roleID, cloneRoles);
        }

        #endregion
    }
}
