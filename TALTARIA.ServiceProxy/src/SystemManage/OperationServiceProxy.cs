/*
 * Relays operation definitions to the remote "OperationService" channel. Add, delete and update
 * first call CheckAcl on "Operation" with the action of the same name. Get by id and the paged
 * find forward directly. All three writes return nothing, so only a thrown exception signals
 * failure to the caller.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.SystemManage;

namespace TALTARIA.ServiceProxy.SystemManage
{
    /// <summary>
    /// 操作代理类
    /// </summary>
    public class OperationServiceProxy : ClientBase<IOperationService>, IOperationService
    {
        /// <summary>
        /// Used as the endpoint configuration name and appended to ClientConfig's RemoteAddress.
        /// </summary>
        private const string serviceName = "OperationService";

        /// <summary>
        /// Reading Channel creates the inner channel, so the Faulted subscription is in place
        /// before any call.
        /// </summary>
        public OperationServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IOperationService 成员

        public void CreateOperation(OperationInfo dto)
        {
            // The check precedes the remote call, so the DTO is sent only once CheckAcl has
            // returned.
            AccessControllerFactory.CreateAccessController().CheckAcl("Operation", "Add");
            Channel.CreateOperation(dto);
        }

        public void DeleteOperation(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Operation", "Delete");
            Channel.DeleteOperation(id);
        }

        public void UpdateOperation(OperationInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("Operation", "Update");
            Channel.UpdateOperation(dto);
        }

        public OperationInfo GetOperationInfo(int id)
        {
            return Channel.GetOperationInfo(id);
        }
        /// <summary>
        /// Criteria go in one request object, and the paged DataResponse is returned unchanged.
        /// </summary>
        public DataResponse<OperationInfo> FindOperation(OperationFindRequest findRequest)
        {
            return Channel.FindOperation(findRequest);
        }
        #endregion
    }
}
