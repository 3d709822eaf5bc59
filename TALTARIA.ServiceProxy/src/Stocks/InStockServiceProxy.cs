/*
 * Client-side WCF proxy for the in-stock service, built on the same pattern as the other stock
 * proxies. Each write operation builds a new access controller, checks one right under "InStock"
 * and then forwards the call to the remote channel. Approval is the one case where the right
 * depends on the data: the document's stock type name selects which approve right is checked.
 * Reads and lookups forward directly. The endpoint name and address are both derived from
 * serviceName, and the constructor subscribes to the channel's Faulted event.
 */
using System;
using System.ServiceModel;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.Common.Config;
using TALTARIA.IServices.Stocks;
using TALTARIA.Common.Permissions;

namespace TALTARIA.ServiceProxy.Stocks
{
    public class InStockServiceProxy : ClientBase<TALTARIA.IServices.Stocks.IInStockService>, TALTARIA.IServices.Stocks.IInStockService
    {

        private const string serviceName = "InStockService";
        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// Building the endpoint from ClientConfig means the configured remote address must already
        /// be set when a proxy is constructed.
        /// </summary>
        public InStockServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (this.Channel as ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        #region IInStockService 成员

        public int CreateInStock(InStockPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("InStock", "Create");

            return Channel.CreateInStock(dto);
        }

        public void CancelInStock(InStockPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("InStock", "Cancel");

            Channel.CancelInStock(dto);
        }

        public void UpdateInStock(InStockPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("InStock", "Update");

            Channel.UpdateInStock(dto);
        }

        public void HandInInStock(InStockPackInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("InStock", "HandIn");

            Channel.HandInInStock(dto);
        }

        public void DeleteInStock(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("InStock", "Delete");

            Channel.DeleteInStock(id);
        }

        /// <summary>
        /// dto and dto.InStockInfo must not be null, because the type name is read before anything
        /// is sent. Three fixed type names each map to their own approve right. Any other name,
        /// including null, makes the string comparisons false and falls back to the general
        /// "Approve" right.
        /// </summary>
        public void ApproveInStock(InStockPackInfo dto)
        {
            // For example, a document whose type name equals the second literal is checked only
            // for "ApproveFactoryReturn", never for the plain "Approve" right.
            if (dto.InStockInfo.StockTypeTypeName == "厂家来料")
            {
                AccessControllerFactory.CreateAccessController().CheckAcl("InStock", "ApproveFactoryIn");
            }
            else if (dto.InStockInfo.StockTypeTypeName == "厂家还货")
            {
                AccessControllerFactory.CreateAccessController().CheckAcl("InStock", "ApproveFactoryReturn");
            }
            else if (dto.InStockInfo.StockTypeTypeName == "市场来料")
            {
                AccessControllerFactory.CreateAccessController().CheckAcl("InStock", "ApproveMarketIn");
            }
            else
                AccessControllerFactory.CreateAccessController().CheckAcl("InStock", "Approve");

            // The value CheckAcl returns is not read here; once the selected check returns, the
            // document goes to the channel for approval.
            Channel.ApproveInStock(dto);
        }

        /// <summary>
        /// Lookup by id, node and accept serial number together; the proxy forwards all three
        /// unchanged.
        /// </summary>
        public InStockPackInfo GetInStockPackInfo(int id, int NodeID, string AcceptSerialNo)
        {
            return Channel.GetInStockPackInfo(id, NodeID, AcceptSerialNo);
        }

        public DataResponse<InStockViewInfo> FindInStock(InStockFindRequest findRequest)
        {
            return Channel.FindInStock(findRequest);
        }

        #endregion



        #region IInStockService 成员


        /// <summary>
        /// Forwarded with no access check, like the other reads in this proxy.
        /// </summary>
        public ConsignmentIncreaseOrderPackInfo GetConsignmentIncreaseOrderPackInfo(int id)
        {
            return Channel.GetConsignmentIncreaseOrderPackInfo(id);
        }

        #endregion
    }
}
