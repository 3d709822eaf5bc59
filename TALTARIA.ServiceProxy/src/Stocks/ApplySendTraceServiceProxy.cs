/*
 * Exposes the single send-trace query of IApplySendTraceService by forwarding it to the remote
 * "ApplySendTraceService" channel. No permission check is made, and the DataResponse is returned
 * unchanged.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.Stocks;

namespace TALTARIA.ServiceProxy.Stocks
{
    /// <summary>
    /// 提货单追踪代理类
    /// </summary>
    public class ApplySendTraceServiceProxy : ClientBase<IApplySendTraceService>, IApplySendTraceService
    {
        /// <summary>
        /// Serves as the endpoint configuration name and, appended to RemoteAddress, as the
        /// endpoint path.
        /// </summary>
        private const string serviceName = "ApplySendTraceService";

        public ApplySendTraceServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IApplySendTraceService 成员

        /// <summary>
        /// Read-only and passed straight through.
        /// </summary>
        public DataResponse<ApplySendTraceInfo> FindSendTrace(ApplySendTraceFindRequest findRequest)
        {
            return Channel.FindSendTrace(findRequest);
        }

        #endregion
    }
}
