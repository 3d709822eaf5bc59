/*
 * Client for RoleService. CreateRole, DeleteRole and UpdateRole check the Add, Delete and Update
 * rights on Role before calling the channel, while GetRoleInfo and FindRole call it directly. The
 * endpoint is RemoteAddress followed by the service name, and the Faulted event is hooked to a
 * handler that does nothing.
 */
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.SystemManage;
using TALTARIA.IServices.DTO;
using System.ServiceModel;
using TALTARIA.Common.Config;
using System;
using TALTARIA.IServices;

namespace TALTARIA.ServiceProxy.SystemManage
{
	public class RoleServiceProxy : ClientBase<IRoleService>, IRoleService
	{
		private const string serviceName = "RoleService";

		public RoleServiceProxy() : base(serviceName, (ClientConfig.Instance().RemoteAddress + serviceName))
		{
			((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
		}

		private void Proxy_Faulted(object sender, EventArgs e)
		{
		}


		public void CreateRole(RoleInfo dto)
		{
			AccessControllerFactory.CreateAccessController().CheckAcl("Role", "Add");
			Channel.CreateRole(dto);
		}
		
		
		public void DeleteRole(int id)
		{
			// If the check throws, the delete is never sent.
			AccessControllerFactory.CreateAccessController().CheckAcl("Role", "Delete");
			Channel.DeleteRole(id);
		}
		
		
		public void UpdateRole(RoleInfo dto)
		{
			AccessControllerFactory.CreateAccessController().CheckAcl("Role", "Update");
			Channel.UpdateRole(dto);
		}

			
		public RoleInfo GetRoleInfo(int id)
		{
			return Channel.GetRoleInfo(id);
		} 
		
			
		public DataResponse<RoleInfo> FindRole(RoleFindRequest findRequest)
		{
			return Channel.FindRole(findRequest);
		}        
	}
}
