/*
 * Client for the KPIGuaranteeBill report service. Finds go straight to the channel, while each of
 * the three import methods first checks the Create right on KPIGuaranteeBill. Two methods raise
 * the channel's OperationTimeout before calling. That value stays on the channel, so later calls
 * on the same proxy instance keep the longer limit.
 */
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.Reports;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using System;
using TALTARIA.IServices;

namespace TALTARIA.ServiceProxy.Reports
{
    public class KPIGuaranteeBillServiceProxy : ClientBase<IKPIGuaranteeBillService>, IKPIGuaranteeBillService
	{
		private const string serviceName = "KPIGuaranteeBillService";

		public KPIGuaranteeBillServiceProxy() : base(serviceName, (ClientConfig.Instance().ReportRemoteAddress + serviceName))
		{
			((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
		}

		private void Proxy_Faulted(object sender, EventArgs e)
		{
		}
         
			
		public DataResponse<KPIGuaranteeBillInfo> FindKPIGuaranteeBill(KPIGuaranteeBillRequest findRequest)
		{
			return Channel.FindKPIGuaranteeBill(findRequest);
		}

        public byte[] FindKPIGuaranteeBillAsBytes(KPIGuaranteeBillRequest findRequest)
        {
            // new TimeSpan(1, 0, 240) is hours, minutes, seconds. The 240 seconds normalise into 4
            // minutes, giving this export a limit of 1 hour 4 minutes.
            InnerChannel.OperationTimeout = new TimeSpan(1, 0, 240);

            return Channel.FindKPIGuaranteeBillAsBytes(findRequest);
        }

        public DataResponse<KPIAccountGuaranteeInfo> FindKPIAccountGuarantee(KPIAccountGuaranteeRequest findRequest)
        {
            return Channel.FindKPIAccountGuarantee(findRequest);
        }
        /// <summary>
        /// Unlike ImportKPIGuaranteeBill, the byte-array imports leave the timeout as it is. They
        /// run under the default unless an earlier call on this proxy raised it.
        /// </summary>
        public void ImportKPIGuaranteeBillByBytes(byte[] KPIGuaranteeBillInfos)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("KPIGuaranteeBill", "Create");

            Channel.ImportKPIGuaranteeBillByBytes(KPIGuaranteeBillInfos);
        }
        public void ImportKPIGuaranteeBillByBytesSAM(byte[] KPIGuaranteeBillInfos)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("KPIGuaranteeBill", "Create");

            Channel.ImportKPIGuaranteeBillByBytesSAM(KPIGuaranteeBillInfos);
        }
        public void ImportKPIGuaranteeBill(IList<KPIGuaranteeBillInfo> KPIGuaranteeBillInfos)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("KPIGuaranteeBill", "Create");
            // Set after the access check, so if CheckAcl throws, the timeout stays unchanged.
            InnerChannel.OperationTimeout = new TimeSpan(1, 0, 240);

            Channel.ImportKPIGuaranteeBill(KPIGuaranteeBillInfos);
        }
    }
}
