/*
 * Forwards the batch-movement search to the remote "StockDynamicBatchService" channel. Before the
 * call, it runs a "List" check on "StockDynamicBatch" unless the request asks to skip it.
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
    /// 库存批次动态代理类
    /// </summary>
    public class StockDynamicBatchServiceProxy : ClientBase<IStockDynamicBatchService>, IStockDynamicBatchService
    {
        /// <summary>
        /// Both the endpoint configuration name and the suffix appended to ClientConfig's
        /// RemoteAddress.
        /// </summary>
        private const string serviceName = "StockDynamicBatchService";

        public StockDynamicBatchServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IStockDynamicBatchService 成员
        public DataResponse<StockDynamicBatchInfo> FindStockDynamicBatchInfo(StockDynamicBatchFindRequest findRequest)
        {
            // When NoCheckToken is true, the ACL step is skipped and the query goes straight out;
            // otherwise CheckAcl runs first, and if it throws, the query is never sent.
            if (!findRequest.NoCheckToken)
                AccessControllerFactory.CreateAccessController().CheckAcl("StockDynamicBatch", "List");
            return Channel.FindStockDynamicBatchInfo(findRequest);
        }

        #endregion
    }
}
