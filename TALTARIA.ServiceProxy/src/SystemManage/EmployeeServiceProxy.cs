/*
 * Client for EmployeeService. Creating, updating and deleting employees pass an Employee access
 * check before the channel call. Password updates, login validation, token checks, log searches,
 * online-user queries and HR lookups go through with no check. Every result is returned as the
 * service produced it.
 */
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.SystemManage;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using System;
using TALTARIA.IServices;

namespace TALTARIA.ServiceProxy.SystemManage
{
	public class EmployeeServiceProxy : ClientBase<IEmployeeService>, IEmployeeService
	{
		private const string serviceName = "EmployeeService";

		public EmployeeServiceProxy() : base(serviceName, (ClientConfig.Instance().RemoteAddress + serviceName))
		{
			((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
		}

		private void Proxy_Faulted(object sender, EventArgs e)
		{
		}


		public void CreateEmployee(EmployeeInfo dto)
		{
			// If CheckAcl throws, the employee is not sent. CreateEmployeeList checks the same Add
			// right for a whole batch.
			AccessControllerFactory.CreateAccessController().CheckAcl("Employee", "Add");
			Channel.CreateEmployee(dto);
		}
		
		
		public void UpdateEmployee(EmployeeInfo dto)
		{
			AccessControllerFactory.CreateAccessController().CheckAcl("Employee", "Update");
			Channel.UpdateEmployee(dto);
		}
		
		/// <summary>
		/// Carries no access check, unlike UpdateEmployee.
		/// </summary>
		public void UpdateEmployeePass(EmployeeInfo dto)
		{
			Channel.UpdateEmployeePass(dto);
		}
         
			
		public DataResponse<EmployeeInfo> FindEmployee(EmployeeFindRequest findRequest)
		{
			return Channel.FindEmployee(findRequest);
		} 
		
			
		public EmployeePackInfo GetEmployeePackInfo(int id)
		{
			return Channel.GetEmployeePackInfo(id);
		}
		
		public void DeleteEmployee(int id)
		{
			AccessControllerFactory.CreateAccessController().CheckAcl("Employee", "Delete");
			Channel.DeleteEmployee(id);
		}

		/// <summary>
		/// Returns whatever EmployeeInfo the service produces for these credentials.
		/// ValidateEmployeeNew sends the MAC address as a fourth argument.
		/// </summary>
		public EmployeeInfo ValidateEmployee(string userName, string password,string pcName)
		{
			return Channel.ValidateEmployee(userName,password,pcName);
		}

        public EmployeeInfo ValidateEmployeeNew(string userName, string password, string pcName, string MACAddress)
        {
            return Channel.ValidateEmployeeNew(userName, password, pcName, MACAddress);
        }

        public DataResponse<LoginLogInfo> FindLoginLog(LoginLogFindRequest findRequest)
		{
			return Channel.FindLoginLog(findRequest);
		}

		/// <summary>
		/// pageIndex and pageSize go to the service unchanged.
		/// </summary>
		public DataResponse<OnlineUserInfo> GetOnlineUsers(int pageIndex, int pageSize)
		{
			return Channel.GetOnlineUsers(pageIndex, pageSize);
		}

		/// <summary>
		/// names is a single string. How several users are separated in it is left to the service.
		/// </summary>
		public void Logout(string names)
		{
			Channel.Logout(names);
		}

		/// <summary>
		/// Returns an untyped object array, so callers must know the element types the service puts
		/// in it.
		/// </summary>
		public object[] GetEmployeeInfoFromHR(string query)
		{
			return Channel.GetEmployeeInfoFromHR(query);
		}

		public bool ValidateToken(string userName, string token)
		{
			return Channel.ValidateToken(userName, token);
		}

		public byte[] FindLoginLogAsBytes(LoginLogFindRequest findRequest)
		{
			return Channel.FindLoginLogAsBytes(findRequest);
		}



        /// <summary>
        /// DisplayNames is a single string, sent together with nodeID to look up matching
        /// employees.
        /// </summary>
        public IList<EmployeeInfo> GetInfoByNames(string DisplayNames, int nodeID)
        {
            return Channel.GetInfoByNames(DisplayNames, nodeID);
        }

        public void CreateEmployeeList(IList<EmployeeInfo> list)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Employee", "Add");
            Channel.CreateEmployeeList(list);
        }

    }
}
