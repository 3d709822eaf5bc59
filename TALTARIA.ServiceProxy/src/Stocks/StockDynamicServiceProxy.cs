/*
 * Sends stock-movement searches to the remote "StockDynamicService" channel. A "List" check on
 * "StockDynamic" runs first unless the request's NoCheckToken flag is set.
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
    /// 库存动态代理类
    /// </summary>
    public class StockDynamicServiceProxy : ClientBase<IStockDynamicService>, IStockDynamicService
    {
        /// <summary>
        /// Used as the endpoint configuration name and appended to the remote base address.
        /// </summary>
        private const string serviceName = "StockDynamicService";

        public StockDynamicServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IStockDynamicService 成员
        public DataResponse<StockDynamicInfo> FindStockDynamicInfo(StockDynamicFindRequest findRequest)
        {
            // The caller-supplied NoCheckToken decides whether CheckAcl runs; with it false, the
            // check precedes the remote call.
            if (!findRequest.NoCheckToken)
                AccessControllerFactory.CreateAccessController().CheckAcl("StockDynamic", "List");
            return Channel.FindStockDynamicInfo(findRequest);
        }

        #endregion
    }
}
