/*
 * Client-side WCF proxy for recycling bills that forwards create, approve, cancel, update, lookups
 * and the receivable call to the channel. Create, Approve and Cancel each run a RecyclingBill ACL
 * check with the matching action before the call. UpdateRecyclingBill, the reads and the
 * receivable creation are sent without one. Create, Approve and Cancel return the bill the service
 * sends back, so callers should work with that result rather than the object they passed in.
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
    public class RecyclingBillServiceProxy : ClientBase<IRecyclingBillService>, IRecyclingBillService
    {
        const string serviceName = "RecyclingBillService";
        public RecyclingBillServiceProxy()
            :base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as System.ServiceModel.ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        public RecyclingBillInfo Create(RecyclingBillInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("RecyclingBill", "Create");
            return Channel.Create(dto);
        }

        public RecyclingBillInfo Approve(RecyclingBillInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("RecyclingBill", "Approve");
            // Approve takes the full dto and returns the service's copy, so any fields the service
            // sets are only visible in the returned object.
            return Channel.Approve(dto);
        }

        public RecyclingBillPackInfo GetRecyclingBillInfo(int id, int nodeID)
        {
            return Channel.GetRecyclingBillInfo(id, nodeID);
        }

        public DataResponse<RecyclingBillInfo> FindRecyclingBill(RecyclingBillFindRequest findRequest)
        {
            return Channel.FindRecyclingBill(findRequest);
        }


        public RecyclingBillInfo Cancel(int id, string Terminater)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("RecyclingBill", "Cancel");
            // Takes only the id and the Terminater value; the cancelled bill comes back in the
            // returned object.
            return Channel.Cancel(id, Terminater);
        }


        public void UpdateRecyclingBill(RecyclingBillInfo dto)
        {
            Channel.UpdateRecyclingBill(dto);
        }

        public kingdeeBaseInfo GetKingdeeBaseInfo(int NodeId)
        {
            return Channel.GetKingdeeBaseInfo(NodeId);
        }

        public String CreateKingdeeReceivable(int RecyclingBillId, int employeeId, decimal ReceivablePrice, string PurchaseNum, string settleInfo, string ARCreator)
        {

            // All six arguments are forwarded unchanged, including the decimal ReceivablePrice,
            // and the service's string result is returned as is.
            return Channel.CreateKingdeeReceivable(RecyclingBillId, employeeId, ReceivablePrice, PurchaseNum, settleInfo, ARCreator);
        }

    }
}
