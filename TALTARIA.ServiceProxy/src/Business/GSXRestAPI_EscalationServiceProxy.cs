/*
 * Wraps the GSXRestAPI_Escalation remote service as a WCF client. The constructor opens a channel
 * to RemoteAddress plus the service name, and each method forwards its arguments straight to that
 * channel. No access check is made before either call.
 */
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using System.ServiceModel;
using TALTARIA.Common.Config;
using System;
using TALTARIA.IServices.DTO.GSXRestAPI;
using TALTARIA.IServices;

namespace TALTARIA.ServiceProxy.Business
{
    public class GSXRestAPI_EscalationServiceProxy : ClientBase<IGSXRestAPI_EscalationService>, IGSXRestAPI_EscalationService
	{
		private const string serviceName = "GSXRestAPI_EscalationService";

		public GSXRestAPI_EscalationServiceProxy() : base(serviceName, (ClientConfig.Instance().RemoteAddress + serviceName))
		{
			((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
		}

		private void Proxy_Faulted(object sender, EventArgs e)
		{
		}
			
		public DataResponse<GSXRestAPI_EscalationInfo> FindGSXRestAPI_Escalation(GSXRestAPI_EscalationFindRequest findRequest)
		{
			return Channel.FindGSXRestAPI_Escalation(findRequest);
		}

        /// <summary>
        /// The three amounts are sent as decimals. This proxy does not check that RequoteTotal
        /// equals PartFee plus ServiceFee.
        /// </summary>
        public void SendRequoteToCustomer(int id, decimal PartFee, decimal ServiceFee, decimal RequoteTotal)
        {
            Channel.SendRequoteToCustomer(id, PartFee, ServiceFee, RequoteTotal);
        }
    }
}
