/*
 * Client for product types over WCF. Create, list create, update and delete each run CheckAcl
 * first and then call Channel, and void writes report failure only by throwing. Reads, including
 * the IMEI query, pass straight through and return the service's answer unchanged.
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
    /// WCF client for product types. Create (single and list), update and delete check the "ProductType"
    /// permissions before calling the service.
    /// </summary>
    public class ProductTypeServiceProxy : ClientBase<IProductTypeService>, IProductTypeService
    {
        private const string serviceName = "ProductTypeService";

        /// <summary>
        /// The address is RemoteAddress with "ProductTypeService" appended and no separator added.
        /// The endpoint configuration entry is looked up by the same name.
        /// </summary>
        public ProductTypeServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IProductTypeService 成员

        public void CreateProductType(ProductTypeInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ProductType", "Add");
            Channel.CreateProductType(dto);
        }

        public void CreateProductTypeList(IList<ProductTypeInfo> productTypeInfos)
        {
            // The list goes to the service in one call, after the "Add" check on "ProductType".
            AccessControllerFactory.CreateAccessController().CheckAcl("ProductType", "Add");
            Channel.CreateProductTypeList(productTypeInfos);
        }

        public void DeleteProductType(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ProductType", "Delete");
            // The Delete check runs first; if CheckAcl throws, the product type is not removed.
            Channel.DeleteProductType(id);
        }

        public void UpdateProductType(ProductTypeInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ProductType", "Update");
            Channel.UpdateProductType(dto);
        }

        /// <summary>
        /// A plain read by id, with no permission check.
        /// </summary>
        public ProductTypeInfo GetProductTypeInfo(int id)
        {
            return Channel.GetProductTypeInfo(id);
        }

        /// <summary>
        /// A filtered search. Paging and criteria live in findRequest, and the response is returned
        /// as built by the service.
        /// </summary>
        public IServices.DataResponse<ProductTypeInfo> FindProductType(ProductTypeFindRequest findRequest)
        {
            return Channel.FindProductType(findRequest);
        }

        /// <summary>
        /// 根据系统类型名查询是否需要ＩＭＥＩ
        /// </summary>
        /// <param name="TypeNames"></param>
        /// <returns></returns>
        public bool IsHasIMEIByType(string TypeNames)
        {
            // The answer is decided by the service from the type name string. This proxy adds no
            // logic and only returns the bool it receives.
            return Channel.IsHasIMEIByType(TypeNames);
        }
        #endregion
    }
}
