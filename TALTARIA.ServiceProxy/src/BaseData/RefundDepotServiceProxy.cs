/*
 * Forwards refund depot calls over a WCF channel whose address is the configured server base
 * address plus the service name, read once when the proxy is built. Each write asks the
 * IAccessController registered in ObjectFactory first. The two-argument check throws on denial, so
 * the channel is never used.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServiceProxy.BaseData
{
    /// <summary>
    /// WCF client for refund depot mappings. Create, update and delete check the "RefundDepot"
    /// permissions before calling the service.
    /// </summary>
    public class RefundDepotServiceProxy : ClientBase<IRefundDepotService>, IRefundDepotService
    {
        private const string serviceName = "RefundDepotService";

        /// <summary>
        /// The endpoint name and address suffix are both "RefundDepotService".
        /// </summary>
        public RefundDepotServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IRefundDepotService 成员

        public void CreateRefundDepot(RefundDepotInfo dto)
        {
            // With AccessController registered, the first check after a login fetches the role
            // permissions over the network. That fetch can fail on its own, before any depot is
            // sent.
            AccessControllerFactory.CreateAccessController().CheckAcl("RefundDepot", "Add");
            Channel.CreateRefundDepot(dto);
        }

        public void DeleteRefundDepot(int id)
        {
            // A denied check leaves the depot undeleted.
            AccessControllerFactory.CreateAccessController().CheckAcl("RefundDepot", "Delete");
            Channel.DeleteRefundDepot(id);
        }

        public void UpdateRefundDepot(RefundDepotInfo dto)
        {
            // Same order as create: check, then send.
            AccessControllerFactory.CreateAccessController().CheckAcl("RefundDepot", "Update");
            Channel.UpdateRefundDepot(dto);
        }

        public RefundDepotPackInfo GetRefundDepotPackInfo(int id)
        {
            // Reads go straight to the service without any permission check.
            return Channel.GetRefundDepotPackInfo(id);
        }
        #endregion
    }
}
