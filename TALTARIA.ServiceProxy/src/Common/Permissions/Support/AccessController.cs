using System;
using System.Linq;
using TALTARIA.Common.Context;
using TALTARIA.IServices.DTO;
using TALTARIA.ServiceProxy.SystemManage;

namespace TALTARIA.Common.Permissions.Support
{
    /// <summary>
    /// Answers from the logged-in employee's role permissions: an operation is granted when the
    /// role's selected module operations hold one with that module and operation name. The
    /// permissions are fetched once per login and kept on the session.
    /// </summary>
    public class AccessController : IAccessController
    {
        public bool CheckAcl(string module, string operation, bool throwIfDenied = true)
        {
            RolePermissionPackInfo permissions = GetPermissions(SessionProvider.CurrentSession());
            bool granted = permissions.ModuleOperationInfos
                .Where(m => m.ModuleNames == module && m.OperationNames == operation)
                .Any(m => permissions.SelectedModuleOperationIDs.Contains(m.ID));
            if (!granted && throwIfDenied)
                throw new UnauthorizedAccessException("没有权限：" + module + " " + operation);
            return granted;
        }

        private static RolePermissionPackInfo GetPermissions(Session session)
        {
            if (session.RolePermissionPackInfo == null)
            {
                var proxy = new RolePermissionServiceProxy();
                try
                {
                    session.RolePermissionPackInfo = proxy.GetRolePermissionPackInfo(session.LoginEmployee.RoleID);
                    proxy.Close();
                }
                catch (Exception)
                {
                    proxy.Abort();
                    throw;
                }
            }
            return session.RolePermissionPackInfo;
        }
    }
}
