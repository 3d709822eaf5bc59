/*
 * Relays IMEI movement searches to the remote "StockIMEIDynamicService" channel. A "List" check on
 * "StockIMEIDynamic" is made beforehand unless the request sets NoCheckToken.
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
    /// 库存串号动态代理类
    /// </summary>
    public class StockIMEIDynamicServiceProxy : ClientBase<IStockIMEIDynamicService>, IStockIMEIDynamicService
    {
        /// <summary>
        /// Names both the endpoint configuration and the path appended to ClientConfig's
        /// RemoteAddress.
        /// </summary>
        private const string serviceName = "StockIMEIDynamicService";

        public StockIMEIDynamicServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IStockIMEIDynamicService 成员

        public DataResponse<StockIMEIDynamicInfo> FindStockIMEIDynamicInfo(StockIMEIDynamicFindRequest findRequest)
        {
            // A true NoCheckToken skips CheckAcl entirely; otherwise the check runs, and the query
            // is sent only after it returns.
            if (!findRequest.NoCheckToken)
                AccessControllerFactory.CreateAccessController().CheckAcl("StockIMEIDynamic", "List");
            return Channel.FindStockIMEIDynamicInfo(findRequest);
        }

        #endregion

    }
}
