/*
 * Client for the SendRepairSettlement report service. Each batch operation takes a list of
 * settlement records and checks a right on the SendRepairSettlement resource before forwarding.
 * Approve, Confirm, MakeInvoice and Delete check rights of the same names, SendMail checks
 * Approve, and the byte import checks Add. Only Find goes out unchecked. The proxy does not
 * inspect the list, so it is forwarded exactly as given.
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
    public class SendRepairSettlementServiceProxy : ClientBase<ISendRepairSettlementService>, ISendRepairSettlementService
	{
		private const string serviceName = "SendRepairSettlementService";

		public SendRepairSettlementServiceProxy() : base(serviceName, (ClientConfig.Instance().ReportRemoteAddress + serviceName))
		{
			((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
		}

		private void Proxy_Faulted(object sender, EventArgs e)
		{
		}
         
			
		public DataResponse<SendRepairSettlementInfo> FindSendRepairSettlement(SendRepairSettlementFindRequest findRequest)
		{
			return Channel.FindSendRepairSettlement(findRequest);
		} 

        /// <summary>
        /// modifier is passed through as a plain string. This proxy does not fill it from the
        /// current user.
        /// </summary>
        public void Approve(IList<SendRepairSettlementInfo> list, string modifier)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SendRepairSettlement", "Approve");

            Channel.Approve(list, modifier);
        }

        public void Confirm(IList<SendRepairSettlementInfo> list, string modifier)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SendRepairSettlement", "Confirm");

            Channel.Confirm(list, modifier);
        }

        public void MakeInvoice(IList<SendRepairSettlementInfo> list, string modifier)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SendRepairSettlement", "MakeInvoice");

            Channel.MakeInvoice(list, modifier);
        }

        /// <summary>
        /// A caller allowed to approve can also send mail, since no separate mail right is checked.
        /// </summary>
        public void SendMail(IList<SendRepairSettlementInfo> list, string modifier)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SendRepairSettlement", "Approve");

            Channel.SendMail(list, modifier);
        }
        /// <summary>
        /// Unlike the other batch calls, Delete takes an employee ID instead of a modifier name.
        /// </summary>
        public void Delete(IList<SendRepairSettlementInfo> list, int employeeId)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SendRepairSettlement", "Delete");

            Channel.Delete(list, employeeId);
        }

        public void ImportSendRepairSettlementByBytes(byte[] SendRepairSettlementInfos)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("SendRepairSettlement", "Add");

            Channel.ImportSendRepairSettlementByBytes(SendRepairSettlementInfos);
        }
    }
}
