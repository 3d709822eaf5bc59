/*
 * Client for SystemParameterService. Creating, deleting and updating a parameter each check the
 * matching SystemParameter right before calling the channel. Every lookup, from single keys to the
 * full list, URLs, print templates and the version string, goes straight through. No method here
 * changes the channel timeout, so each call runs under the endpoint's configured limit.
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
	public class SystemParameterServiceProxy : ClientBase<ISystemParameterService>, ISystemParameterService
	{
		private const string serviceName = "SystemParameterService";

		public SystemParameterServiceProxy() : base(serviceName, (ClientConfig.Instance().RemoteAddress + serviceName))
		{
			((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
		}

		private void Proxy_Faulted(object sender, EventArgs e)
		{
		}

        /// <summary>
        /// GetManifestUri, GetPrintTemplateUri and GetPrintFileDes match ReportService methods of
        /// the same names, but these go to RemoteAddress instead of ReportRemoteAddress.
        /// </summary>
        public string GetManifestUri()
        {
            return Channel.GetManifestUri();
        }
		public void CreateSystemParameter(SystemParameterInfo dto)
		{
			AccessControllerFactory.CreateAccessController().CheckAcl("SystemParameter", "Add");
			Channel.CreateSystemParameter(dto);
		}
		
		
		public void DeleteSystemParameter(int id)
		{
			AccessControllerFactory.CreateAccessController().CheckAcl("SystemParameter", "Delete");
			Channel.DeleteSystemParameter(id);
		}
		
		
		public void UpdateSystemParameter(SystemParameterInfo dto)
		{
			AccessControllerFactory.CreateAccessController().CheckAcl("SystemParameter", "Update");
			Channel.UpdateSystemParameter(dto);
		}

		
		/// <summary>
		/// Returns the whole SystemParameterInfo for KeyName, whereas GetOne returns only a string
		/// for a key.
		/// </summary>
		public SystemParameterInfo GetSystemParameterInfoByKeyName(string KeyName)
		{
			return Channel.GetSystemParameterInfoByKeyName(KeyName);
		}
		public SystemParameterInfo GetSystemParameterInfo(int id)
		{
			return Channel.GetSystemParameterInfo(id);
		} 
		
			
		public DataResponse<SystemParameterInfo> FindSystemParameter(SystemParameterFindRequest findRequest)
		{
			return Channel.FindSystemParameter(findRequest);
		} 

		public string GetUrl()
		{

			return Channel.GetUrl();
		}
        public string GetPrintTemplateUri()
        {
            return Channel.GetPrintTemplateUri();
        }
        /// <summary>
        /// PrintTempKeyName is set from the service reply.
        /// </summary>
        public string GetPrintFileDes(string EntityName, string SubFileName, out string PrintTempKeyName)
        {
            return Channel.GetPrintFileDes(EntityName, SubFileName, out PrintTempKeyName);
        }

        public IList<SystemParameterInfo> GetList( )
        {
            return Channel.GetList();
        }

        public string GetOne(string KeyName)
        {
            return Channel.GetOne(KeyName);
        }

        /// <summary>
        /// Returns the service's string reply. This proxy keeps no parameter cache of its own.
        /// </summary>
        public string Refresh()
        {
            return Channel.Refresh();
        }

        public string GetVersion()
        {
            return Channel.GetVersion();
        }
	}
}
