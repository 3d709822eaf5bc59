/*
 * Relays outbound stock documents to the remote "OutBoxStockService" channel. Create, update and
 * delete first run CheckAcl on "OutBoxStock" with "Create", "Update" or "Delete" respectively.
 * Find, get and approve forward directly.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.Stocks;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServiceProxy.Stocks
{
    /// <summary>
    /// 部门库存代理类
    /// </summary>
    public class OutBoxStockServiceProxy : ClientBase<IOutBoxStockService>, IOutBoxStockService
    {
        /// <summary>
        /// Used for the endpoint configuration name and as the suffix appended to the configured
        /// remote base address.
        /// </summary>
        private const string serviceName = "OutBoxStockService";

        public OutBoxStockServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IOutBoxStockService 成员

        /// <summary>
        /// This resource is checked with "Create", not the "Add" that most other proxies use, and
        /// the int from the service is returned as is.
        /// </summary>
        public int CreateOutBoxStock(OutBoxStockPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("OutBoxStock", "Create");
            return Channel.CreateOutBoxStock(dto);
        }

        public OutBoxStockInfo CreateOutBoxStockWeb(OutBoxStockPackInfo dto)
        {
            return null;
        }

        public void UpdateOutStock(OutBoxStockPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("OutBoxStock", "Update");
            Channel.UpdateOutStock(dto);
        }

        public void DeleteOutStock(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("OutBoxStock", "Delete");
            Channel.DeleteOutStock(id);
        }

        public DataResponse<OutBoxStockInfo> FindOutBoxStock(OutBoxStockFindRequest findRequest)
        {
            return Channel.FindOutBoxStock(findRequest);
        }

        /// <summary>
        /// Besides the id, the serial number and node id are forwarded unchanged, and the service
        /// decides how the three combine.
        /// </summary>
        public OutBoxStockPackInfo GetOutBoxStockPackInfo(int id, string AcceptSerialNo, int NodeID)
        {
            return Channel.GetOutBoxStockPackInfo(id, AcceptSerialNo, NodeID);
        }

        /// <summary>
        /// Approve forwards without any ACL check.
        /// </summary>
        public void ApproveOutBoxStock(OutBoxStockPackInfo dto)
        {
            Channel.ApproveOutBoxStock(dto);
        }

        public OutBoxStockInfo ApproveOutBoxStockWeb(OutBoxStockPackInfo dto)
        {
            return null;
        }


        #endregion
    }
}
