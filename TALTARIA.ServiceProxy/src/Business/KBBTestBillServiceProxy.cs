/*
 * Client-side proxy for the KBBTestBill service. CreateOrUpdate and Approve first pass an access
 * check on the KBBTestBill resource and then forward to the WCF channel. Reads, appeals,
 * deductions, uploads and return-shipping imports go straight to the channel. Results come back
 * exactly as the service returns them.
 */
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using System;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices;

namespace TALTARIA.ServiceProxy.Business
{
	public class KBBTestBillServiceProxy : ClientBase<IKBBTestBillService>, IKBBTestBillService
	{
		private const string serviceName = "KBBTestBillService";

		/// <summary>
		/// Reading Channel inside the constructor creates the channel, so the Faulted handler is
		/// attached before the first remote call.
		/// </summary>
		public KBBTestBillServiceProxy() : base(serviceName, (ClientConfig.Instance().RemoteAddress + serviceName))
		{
			((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
		}

		/// <summary>
		/// Subscribed to the channel's Faulted event but takes no action. A faulted WCF channel
		/// cannot be reused, so callers need a new proxy after a fault.
		/// </summary>
		private void Proxy_Faulted(object sender, EventArgs e)
		{
		}


		public int CreateOrUpdate(KBBTestBillPackInfo dto)
		{
            // The Create right guards both creating and updating. If CheckAcl throws, the service
            // is never called.
            AccessControllerFactory.CreateAccessController().CheckAcl("KBBTestBill", "Create");

            return Channel.CreateOrUpdate(dto);
		}

        public int Approve(KBBTestBillPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("KBBTestBill", "Approve");

            return Channel.Approve(dto);
        }

        public KBBTestBillPackInfo GetKBBTestBillPackInfo(int id)
		{
      
			return Channel.GetKBBTestBillPackInfo(id);
		} 
		
			
		public DataResponse<KBBTestBillInfo> FindKBBTestBill(KBBTestBillFindRequest findRequest)
		{
      
			return Channel.FindKBBTestBill(findRequest);
		}

        public void Appeal(int ID, string AppealReason)
        {
            Channel.Appeal(ID, AppealReason);
        }
        public void GSXDeduction(int ID, decimal GSXDeductionTotal)
        {
            Channel.GSXDeduction(ID, GSXDeductionTotal);
        }
        public void UploadFile(IEnumerable<FileUploadData> request, int ID)
        {
            Channel.UploadFile(request, ID);
        }
        public void ImportKBBReturnShipping(string ReturnShippingNum, IList<string> GNumberList, int NodeID)
        {
            Channel.ImportKBBReturnShipping(ReturnShippingNum, GNumberList, NodeID);
        }
        public void AppealReply(int ID, string AppealOperator, bool AppealResult, string AppealReply)
        {
            Channel.AppealReply(ID, AppealOperator, AppealResult, AppealReply);
        }
    }
}
