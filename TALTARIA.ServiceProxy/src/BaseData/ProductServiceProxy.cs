using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices.BaseData;
using TALTARIA.IServices.DTO;

namespace TALTARIA.ServiceProxy.BaseData
{
    /// <summary>
    /// WCF client for product lookups. Both calls only read, so neither checks a permission.
    /// </summary>
    public class ProductServiceProxy : ClientBase<IProductService>, IProductService
    {
        private const string serviceName = "ProductService";

        /// <summary>
        /// The endpoint name and address suffix are both "ProductService".
        /// </summary>
        public ProductServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IProductService 成员

        public IEnumerable<ProductInfo> FindBy(string type, string family, string brand)
        {
            return Channel.FindBy(type, family, brand);
        }

        public IEnumerable<ProductInfo> GetProductsByEEECode(string EEECode, string configDescription)
        {
            return Channel.GetProductsByEEECode(EEECode, configDescription);
        }
        #endregion
    }
}
