/*
 * Client for product sub-types over WCF. Writes are guarded by CheckAcl on "ProductSubType" and
 * return void, while reads go straight to Channel. FindByType sits outside the region but is still
 * an ordinary pass-through to the service, so it behaves just like the other reads.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServiceProxy.BaseData
{
    /// <summary>
    /// WCF client for product sub-types. Create (single and list), update and delete check the
    /// "ProductSubType" permissions before calling the service.
    /// </summary>
    public class ProductSubTypeServiceProxy : ClientBase<IProductSubTypeService>, IProductSubTypeService
    {
        private const string serviceName = "ProductSubTypeService";

        /// <summary>
        /// The endpoint configuration is chosen by serviceName, and the address is RemoteAddress
        /// with "ProductSubTypeService" appended directly.
        /// </summary>
        public ProductSubTypeServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IProductSubTypeService 成员

        public void CreateProductSubType(ProductSubTypeInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ProductSubType", "Add");
            Channel.CreateProductSubType(dto);
        }

        public void CreateProductSubTypeList(IList<ProductSubTypeInfo> ProductSubTypeInfos)
        {
            // The list goes to the service in one call, after the "Add" check on "ProductSubType".
            AccessControllerFactory.CreateAccessController().CheckAcl("ProductSubType", "Add");
            Channel.CreateProductSubTypeList(ProductSubTypeInfos);
        }

        public void DeleteProductSubType(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ProductSubType", "Delete");
            // Reached only when the Delete check on "ProductSubType" returns without throwing.
            Channel.DeleteProductSubType(id);
        }

        public void UpdateProductSubType(ProductSubTypeInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ProductSubType", "Update");
            Channel.UpdateProductSubType(dto);
        }

        /// <summary>
        /// No permission check here. The pack object is returned as the service sent it.
        /// </summary>
        public ProductSubTypePackInfo GetProductSubTypePackInfo(int id)
        {
            return Channel.GetProductSubTypePackInfo(id);
        }

        /// <summary>
        /// A filtered search. Criteria and paging come from findRequest, and the response is passed
        /// back unchanged.
        /// </summary>
        public IServices.DataResponse<ProductSubTypeInfo> FindProductSubType(ProductSubTypeFindRequest findRequest)
        {
            return Channel.FindProductSubType(findRequest);
        }
        #endregion

        /// <summary>
        /// 获得查询KPI明细的系统类型
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public IEnumerable<ProductSubTypeInfo> FindByType(string type)
        {
            // Filters sub-types by the type string and returns the service's result set, which
            // arrives in one reply. The call goes directly to Channel, because the region around
            // the other members only affects how the editor folds the code.
            return Channel.FindByType(type);
        }
    }
}
