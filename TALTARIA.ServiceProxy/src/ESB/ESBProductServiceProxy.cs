/*
 * Relays product calls to the remote "ESBProductService" channel without any permission check.
 * Products can be created one at a time, as a typed list, or as a byte array. Reads return
 * ESBProductInfo, either singly or in a DataResponse page.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO.ESB;
using TALTARIA.IServices.ESB;

namespace TALTARIA.ServiceProxy.ESB
{
    /// <summary>
    /// ESB(产品信息)代理类
    /// </summary>
    public class ESBProductServiceProxy : ClientBase<IESBProductService>, IESBProductService
    {
        /// <summary>
        /// Used as the endpoint configuration name and appended to the configured remote base
        /// address to form the endpoint address.
        /// </summary>
        private const string serviceName = "ESBProductService";

        public ESBProductServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IESBProductService 成员
        public void CreateESBProduct(ESBProductInfo dto)
        {
            Channel.CreateESBProduct(dto);
        }

        /// <summary>
        /// The list arrives already encoded as bytes and is forwarded without conversion, so caller
        /// and service must agree on its encoding.
        /// </summary>
        public void CreateListAsBytes(byte[] list)
        {
            Channel.CreateListAsBytes(list);
        }

        /// <summary>
        /// Typed counterpart of CreateListAsBytes; the whole list goes in one call.
        /// </summary>
        public void CreateList(System.Collections.Generic.IList<ESBProductInfo> list)
        {
            Channel.CreateList(list);
        }

        public void DeleteESBProduct(int id)
        {
            Channel.DeleteESBProduct(id);
        }

        public DataResponse<ESBProductInfo> FindESBProduct(ESBProductFindRequest findRequest)
        {
            return Channel.FindESBProduct(findRequest);
        }

        public ESBProductInfo GetESBProductInfo(int id)
        {
            // Returns the same DTO type that create and update accept.
            return Channel.GetESBProductInfo(id);
        }

        public void UpdateESBProduct(ESBProductInfo dto)
        {
            Channel.UpdateESBProduct(dto);
        }
        #endregion
    }
}
