/*
 * Forwards APRSendData operations to a remote WCF service. Each method passes its arguments
 * unchanged to the client channel and returns the service's reply, with no access check. The
 * endpoint address is built once in the constructor from the configured remote base address and
 * the service name.
 */
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using System;
using TALTARIA.IServices;

namespace TALTARIA.ServiceProxy.Business
{
	public class APRSendDataServiceProxy : ClientBase<IAPRSendDataService>, IAPRSendDataService
	{
		private const string serviceName = "APRSendDataService";

		/// <summary>
		/// The service name is both the endpoint configuration name and the last part of the
		/// address, which is plain string concatenation, so RemoteAddress must already end with a
		/// separator.
		/// </summary>
		public APRSendDataServiceProxy() : base(serviceName, (ClientConfig.Instance().RemoteAddress + serviceName))
		{
			((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
		}

		private void Proxy_Faulted(object sender, EventArgs e)
		{
		}
			
		public DataResponse<APRSendDataInfo> FindAPRSendData(APRSendDataFindRequest findRequest)
		{
			return Channel.FindAPRSendData(findRequest);
		}

        public string CheckBeReceiveData(int APRSendDataID)
        {
            return Channel.CheckBeReceiveData(APRSendDataID);
        }

        public string SetAbandOndevice(int APRSendDataID)
        {
            return Channel.SetAbandOndevice(APRSendDataID);
        }

        public void CancelAPRSendData(IList<int> APRSendDataIDs)
        {
            Channel.CancelAPRSendData(APRSendDataIDs);
        }
    }
}
