/*
 * Forwards cut-store queries and date-driven updates to CutStoreService, whose address is built
 * from ReportRemoteAddress rather than RemoteAddress. No access check or timeout change is made,
 * so every call runs under the channel's configured timeout.
 */
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.Reports;
using TALTARIA.IServices.DTO;
using System.ServiceModel;
using TALTARIA.Common.Config;
using System;
using TALTARIA.IServices;

namespace TALTARIA.ServiceProxy.Reports
{
    public class CutStoreServiceProxy : ClientBase<ICutStoreService>, ICutStoreService
	{
		private const string serviceName = "CutStoreService";

		public CutStoreServiceProxy() : base(serviceName, (ClientConfig.Instance().ReportRemoteAddress + serviceName))
		{
			((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
		}

		private void Proxy_Faulted(object sender, EventArgs e)
		{
		}
         
			
		public DataResponse<CutStoreInfo> FindCutStores(CutStoreRequest findRequest)
		{
			return Channel.FindCutStores(findRequest);
		}

        /// <summary>
        /// Passes CreateTime unchanged, time of day included. This proxy does not truncate it to a
        /// date.
        /// </summary>
        public void UpdateCutStoreByDate(DateTime CreateTime)
        {
            Channel.UpdateCutStoreByDate(CreateTime);
        }
        public void UpdateCutDevicesByDate(DateTime CreateTime)
        {
            Channel.UpdateCutDevicesByDate(CreateTime);
        }


    }
}
