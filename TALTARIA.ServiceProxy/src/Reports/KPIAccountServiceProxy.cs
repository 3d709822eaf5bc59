/*
 * Read-only client for KPIAccountService on the report address. Each of the three Find methods
 * sends a request object and returns a DataResponse of the matching info type. The endpoint is
 * ReportRemoteAddress followed by the service name, and no access check or timeout change applies
 * to these calls.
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
    public class KPIAccountServiceProxy : ClientBase<IKPIAccountService>, IKPIAccountService
	{
		private const string serviceName = "KPIAccountService";

		public KPIAccountServiceProxy() : base(serviceName, (ClientConfig.Instance().ReportRemoteAddress + serviceName))
		{
			((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
		}

		private void Proxy_Faulted(object sender, EventArgs e)
		{
		}
         
			
		public DataResponse<KPIAccountInfo> FindKPIAccount(KPIAccountRequest findRequest)
		{
			return Channel.FindKPIAccount(findRequest);
		}
        public DataResponse<KPIRepairInfo> FindKPIRepair(KPIRepairRequest findRequest)
        {
            return Channel.FindKPIRepair(findRequest);
        }
        public DataResponse<KPIRepairOtherInfo> FindKPIRepairOther(KPIRepairOtherRequest findRequest)
        {
            return Channel.FindKPIRepairOther(findRequest);
        }
    }
}
