/*
 * Forwards operation-log calls to the remote "OperationLogService" channel. Logs can be searched,
 * created one at a time or fetched grouped as a list. None of these calls runs a permission check.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.SystemManage;
using TALTARIA.IServices.DTO.SystemManage;
using System.Collections.Generic;

namespace TALTARIA.ServiceProxy.SystemManage
{
    /// <summary>
    /// 日志代理类
    /// </summary>
    public class OperationLogServiceProxy : ClientBase<IOperationLogService>, IOperationLogService
    {
        /// <summary>
        /// Endpoint configuration name and suffix appended to the configured base address.
        /// </summary>
        private const string serviceName = "OperationLogService";

        public OperationLogServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IOperationLogService 成员

        public DataResponse<OperationLogInfo> FindOperationLog(OperationLogFindRequest findRequest)
        {
            return Channel.FindOperationLog(findRequest);
        }

        public void Create(OperationLogInfo dto)
        {
            // Writes a log entry with no ACL check, unlike the create methods of the other
            // administration proxies.
            Channel.Create(dto);
        }
        public IList<OperationLogInfo> GetGroup()
        {
            // Takes no criteria and returns the service's list unchanged.
            return Channel.GetGroup();
        }
        #endregion
    }
}
