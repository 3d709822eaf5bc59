/*
 * Forwards stock-balance queries to the remote "StockBalanceService" channel. It adds no
 * permission checks and does no processing: every result comes back exactly as the service returns
 * it. Lookups key on record id, on node, depot and product ids, or on request objects. One call,
 * updateStockdynamic, takes no arguments and returns nothing. The class is partial, so it can be
 * extended with more members elsewhere.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices;
using TALTARIA.IServices.Stocks;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;

namespace TALTARIA.ServiceProxy.Stocks
{
    /// <summary>
    /// 库存结余代理类
    /// </summary>
    public partial class StockBalanceServiceProxy : ClientBase<IStockBalanceService>, IStockBalanceService
    {
        /// <summary>
        /// Acts as the endpoint configuration name and is appended to RemoteAddress to form the
        /// address.
        /// </summary>
        private const string serviceName = "StockBalanceService";

        public StockBalanceServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IStockBalanceService 成员
        public StockBalanceInfo GetStockBalanceInfo(int id)
        {
            return Channel.GetStockBalanceInfo(id);
        }

        /// <summary>
        /// Sends no data and gets nothing back; any effect happens on the service side.
        /// </summary>
        public void updateStockdynamic()
        {
            Channel.updateStockdynamic();
        }

        /// <summary>
        /// The three ids go across in the order NodeID, DepotID, ProductID, so swapping arguments
        /// silently queries a different balance.
        /// </summary>
        public StockBalanceInfo GetStockBalanceInfoTow(int NodeID,
            int DepotID,
            int ProductID)
        {
            return Channel.GetStockBalanceInfoTow(NodeID, DepotID, ProductID);
        }

        /// <summary>
        /// Same argument order as GetStockBalanceInfoTow, but routed to a separate service
        /// operation.
        /// </summary>
        public StockBalanceInfo GetStockBalanceInfoWeb(int NodeID, int DepotID, int ProductID)
        {
            return Channel.GetStockBalanceInfoWeb(NodeID, DepotID, ProductID);
        }

        public StockBalancePackInfo GetStockBalancePackInfo(int id)
        {
            return Channel.GetStockBalancePackInfo(id);
        }

        /// <summary>
        /// 按条件查找品牌信息
        /// </summary>
        /// <param name="findRequest"></param>
        /// <returns></returns>
        public StockBrandPackInfo FindBrandAndProductType(StockBalanceFindRequest findRequest)
        {
            // Uses the same request type as FindStockBalanceInfo but returns a brand and
            // product-type pack, not balance rows.
            return Channel.FindBrandAndProductType(findRequest);
        }

        public DataResponse<StockBalanceViewInfo> FindStockBalanceInfo(StockBalanceFindRequest findRequest)
        {
            return Channel.FindStockBalanceInfo(findRequest);
        }

        public DataResponse<StockIMEIInfo> FindStockIMEIInfo(StockIMEIFindRequest findRequest)
        {
            return Channel.FindStockIMEIInfo(findRequest);
        }

        public DataResponse<StockBalanceViewInfo> FindStockBalanceInfoByMaterialRequest(StockBalanceFindRequest findRequest)
        {
            return Channel.FindStockBalanceInfoByMaterialRequest(findRequest);
        }

        /// <summary>
        /// The product id array is forwarded as given, so empty or null input reaches the service
        /// unchanged.
        /// </summary>
        public IEnumerable<StockBalanceInfo> FindBy(int depotID, int[] productIDs)
        {
            return Channel.FindBy(depotID, productIDs);
        }

        public IEnumerable<StockBalanceViewInfo> GetStockBalanceViewInfo(int NodeID, int DepotID)
        {
            return Channel.GetStockBalanceViewInfo(NodeID, DepotID);
        }
        public IEnumerable<string> GetStockBrandNames(int NodeID)
        {
            return Channel.GetStockBrandNames(NodeID);
        }
        /// <summary>
        /// Takes only a node id and returns outbound-detail rows, not balance DTOs.
        /// </summary>
        public IList<OutStockDtlInfo> GetProductByAcceptType(int nodeID)
        {
            return Channel.GetProductByAcceptType(nodeID);
        }

        public DataResponse<StockBalanceViewInfo> FindStockBalanceInfoByLinkNode(
            StockBalanceFindRequest findRequest)
        {
            // Shares StockBalanceFindRequest with the other balance searches and is routed to its
            // own service operation.
            return Channel.FindStockBalanceInfoByLinkNode(findRequest);
        }

        #endregion
    }
}
