/*
 * Client-side WCF proxy for advance receipts that forwards create, refund, cancel, get and find
 * calls to the channel. Each of the three state-changing calls runs a client-side ACL check on the
 * AdvanceReceipts resource before sending. Create and refund use the Create action and cancel uses
 * the Cancel action. The two read calls go out unchecked.
 */
using System;
using System.Net.Sockets;
using System.Transactions;
using System.ServiceModel;
using TALTARIA.Common;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;

using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.Business;

namespace TALTARIA.ServiceProxy.Business
{
    public class AdvanceReceiptsServiceProxy : ClientBase<IAdvanceReceiptsService>, IAdvanceReceiptsService
    {
        const string serviceName = "AdvanceReceiptsService";
        public AdvanceReceiptsServiceProxy()
            :base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as System.ServiceModel.ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        public AdvanceReceiptsInfo CreateAdvanceReceipts(AdvanceReceiptsInfo dto)
        {
            // Runs before the call, so an exception from the check means no create request reaches
            // the service.
            AccessControllerFactory.CreateAccessController().CheckAcl("AdvanceReceipts", "Create");
            return Channel.CreateAdvanceReceipts(dto);
        }

        public void RefundAdvanceReceipts(AdvanceReceiptsInfo dto)
        {
            // The refund is checked against the Create action, so anyone allowed to create
            // receipts passes this check.
            AccessControllerFactory.CreateAccessController().CheckAcl("AdvanceReceipts", "Create");
            Channel.RefundAdvanceReceipts(dto);
        }

        public void CancelAdvanceReceipts(AdvanceReceiptsInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AdvanceReceipts", "Cancel");
            Channel.CancelAdvanceReceipts(dto);
        }

        public AdvanceReceiptsInfo GetAdvanceReceiptsInfo(int id)
		{
			return Channel.GetAdvanceReceiptsInfo(id);
		}

        public DataResponse<AdvanceReceiptsInfo> FindAdvanceReceipts(AdvanceReceiptsFindRequest findRequest)
		{
			return Channel.FindAdvanceReceipts(findRequest);
		}

    }

}
