/*
 * Client side of the purchase order WCF service. Each lifecycle step (create, approve, stock-in,
 * finish, cancel) first runs a local access check on the PurchaseOrder resource under an action of
 * the same name, then forwards the DTO or ID unchanged to the remote channel. Pack lookups,
 * purchase plan lists, the orders awaiting stock-in and the general find go to the channel with no
 * check. The constructor wires the endpoint from configuration, so an instance is ready for calls
 * as soon as it exists.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServiceProxy.Business
{
    public class PurchaseOrderServiceProxy : ClientBase<IPurchaseOrderService>, IPurchaseOrderService
    {

        /// <summary>
        /// Endpoint configuration name and remote address suffix in one value, so it must match the
        /// server's endpoint name.
        /// </summary>
        private const string serviceName = "PurchaseOrderService";
        /// <summary>
        /// The address is RemoteAddress with this name appended directly, so RemoteAddress must end
        /// with its own separator.
        /// </summary>
        public PurchaseOrderServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
            
        }

        public void Create(TALTARIA.IServices.DTO.PurchaseOrderPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("PurchaseOrder", "Create");
            Channel.Create(dto);
        }

        public void Approve(TALTARIA.IServices.DTO.PurchaseOrderPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("PurchaseOrder", "Approve");
            Channel.Approve(dto);
        }

        public void InStock(TALTARIA.IServices.DTO.PurchaseOrderPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("PurchaseOrder", "InStock");
            Channel.InStock(dto);
        }
        
        /// <summary>
        /// The user string is sent alongside the order as given; it is not passed to the access
        /// check, which looks only at resource and action.
        /// </summary>
        public void ToFinish(TALTARIA.IServices.DTO.PurchaseOrderPackInfo dto, string user)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("PurchaseOrder", "ToFinish");
            Channel.ToFinish(dto, user);
        }

        public void Cancel(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("PurchaseOrder", "Cancel");
            Channel.Cancel(id);
        }

        /// <summary>
        /// Both the order ID and the node ID travel to the service unvalidated; the proxy makes no
        /// access check for this read.
        /// </summary>
        public TALTARIA.IServices.DTO.PurchaseOrderPackInfo GetPurchaseOrderPackInfo(int id, int NodeID)
        {
            return Channel.GetPurchaseOrderPackInfo(id, NodeID);
        }

        public IEnumerable<TALTARIA.IServices.DTO.PurchasePlanInfo> GetPurchasePlanInfoList(int NodeID)
        {
           return Channel.GetPurchasePlanInfoList(NodeID);
        }


        public DataResponse<TALTARIA.IServices.DTO.PurchaseOrderInfo> GetWaitInStockPurchaseOrderInfo(TALTARIA.IServices.DTO.PurchaseOrderFindRequest findRequest)
        {
            return Channel.GetWaitInStockPurchaseOrderInfo(findRequest);
        }

        public DataResponse<TALTARIA.IServices.DTO.PurchaseOrderInfo> GetWaitInStockPurchaseOrderInfoForWeb(TALTARIA.IServices.DTO.PurchaseOrderFindRequest findRequest,out int rowCount)
        {
             rowCount = 0;
            return null;
        }

        public DataResponse<TALTARIA.IServices.DTO.PurchaseOrderInfo> FindPurchaseOrder(TALTARIA.IServices.DTO.PurchaseOrderFindRequest findRequest)
        {
            return Channel.FindPurchaseOrder(findRequest);
        }
    }
}
