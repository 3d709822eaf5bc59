/*
 * Sends stock type calls to the application server through a WCF channel named after the service.
 * The channel's address is built from ClientConfig's RemoteAddress when the proxy is constructed,
 * so a later change to that setting needs a new proxy. Writes are gated by a permission check that
 * throws when denied.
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
    /// WCF client for stock types. Create, update and delete check the "StockType" permissions
    /// before calling the service.
    /// </summary>
    public class StockTypeServiceProxy : ClientBase<IStockTypeService>, IStockTypeService
    {
        private const string serviceName = "StockTypeService";

        /// <summary>
        /// The endpoint name and address suffix are both "StockTypeService".
        /// </summary>
        public StockTypeServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IStockTypeService 成员

        public void CreateStockType(StockTypeInfo dto)
        {
            // If the check throws, the exception reaches the caller and the channel call below
            // never runs.
            AccessControllerFactory.CreateAccessController().CheckAcl("StockType", "Add");
            Channel.CreateStockType(dto);
        }

        public void DeleteStockType(int id)
        {
            // The operation name must match the role's module operation exactly, for example
            // "Delete".
            AccessControllerFactory.CreateAccessController().CheckAcl("StockType", "Delete");
            Channel.DeleteStockType(id);
        }

        public void UpdateStockType(StockTypeInfo dto)
        {
            // Denial stops the update before anything is sent.
            AccessControllerFactory.CreateAccessController().CheckAcl("StockType", "Update");
            Channel.UpdateStockType(dto);
        }

        public StockTypeInfo GetStockTypeInfo(int id)
        {
            // A lookup by id; it is not gated.
            return Channel.GetStockTypeInfo(id);
        }
        #endregion
    }
}
