/*
 * Routes product-family calls over WCF. Every write first runs CheckAcl, and reads go straight to
 * Channel. Two brand lookups return different shapes: FindByBrand gives only strings, while
 * FindByBrandName gives full ProductFamilyInfo objects, so a caller picks one by whether names
 * alone are enough. Writes return void and report failure only as exceptions.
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
    /// WCF client for product families. Create (single and list), update and delete check the "ProductFamily"
    /// permissions before calling the service.
    /// </summary>
    public class ProductFamilyServiceProxy : ClientBase<IProductFamilyService>, IProductFamilyService
    {
        private const string serviceName = "ProductFamilyService";

        /// <summary>
        /// "ProductFamilyService" is both the endpoint configuration name and the path appended to
        /// RemoteAddress. Reading Channel creates the channel so its Faulted event can be
        /// subscribed.
        /// </summary>
        public ProductFamilyServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IProductFamilyService 成员

        public void CreateProductFamily(ProductFamilyInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ProductFamily", "Add");
            Channel.CreateProductFamily(dto);
        }

        public void CreateProductFamilyList(IList<ProductFamilyInfo> productFamilyInfos)
        {
            // The list goes to the service in one call, after the "Add" check on "ProductFamily".
            AccessControllerFactory.CreateAccessController().CheckAcl("ProductFamily", "Add");
            Channel.CreateProductFamilyList(productFamilyInfos);
        }

        public void DeleteProductFamily(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ProductFamily", "Delete");
            // The Delete right is checked first. If CheckAcl throws, the service never sees the
            // id.
            Channel.DeleteProductFamily(id);
        }

        public void UpdateProductFamily(ProductFamilyInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ProductFamily", "Update");
            Channel.UpdateProductFamily(dto);
        }

        /// <summary>
        /// A plain read by id. It returns the pack object the service builds for that family.
        /// </summary>
        public ProductFamilyPackInfo GetProductFamilyPackInfo(int id)
        {
            return Channel.GetProductFamilyPackInfo(id);
        }

        /// <summary>
        /// 根据品牌查询产品系列
        /// </summary>
        /// <param name="brandName">品牌名</param>
        /// <returns>产品系列集合</returns>
        public IList<string> FindByBrand(string brandName)
        {
            // Returns an IList of strings, not family objects. Use FindByBrandName when the other
            // fields of each family are needed.
            return Channel.FindByBrand(brandName);
        }

        /// <summary>
        /// 根据品牌查询产品系列
        /// </summary>
        /// <param name="brandName">品牌名</param>
        /// <returns>产品系列集合</returns>
        public IEnumerable<ProductFamilyInfo> FindByBrandName(string brandName)
        {
            // Same brand-name filter as FindByBrand, but each result is a full ProductFamilyInfo.
            // The whole set arrives in one reply, so enumerating it makes no further service
            // calls.
            return Channel.FindByBrandName(brandName);
        }

        public IServices.DataResponse<ProductFamilyInfo> FindProductFamily(ProductFamilyFindRequest findRequest)
        {
            return Channel.FindProductFamily(findRequest);
        }
        #endregion
    }
}
