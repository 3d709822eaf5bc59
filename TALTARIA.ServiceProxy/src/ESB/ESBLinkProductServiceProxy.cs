/*
 * Relays link-product calls to the remote "ESBLinkProductService" over a WCF channel opened at
 * construction. Create and update run CheckAcl on "ESBLinkProduct" with "Add" or "Update" before
 * forwarding. Find and get skip the check. Both writes take the same ESBLinkK9ProductInfo DTO type
 * that get and find return.
 */
using System;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;
using TALTARIA.IServices;
using TALTARIA.IServices.DTO.ESB;
using TALTARIA.IServices.ESB;

namespace TALTARIA.ServiceProxy.ESB
{
    /// <summary>
    /// Esb关联K9产品代理类
    /// </summary>
    public class ESBLinkProductServiceProxy : ClientBase<IESBLinkProductService>, IESBLinkProductService
    {
        /// <summary>
        /// Serves as both the endpoint configuration name and the suffix added to ClientConfig's
        /// RemoteAddress.
        /// </summary>
        private const string serviceName = "ESBLinkProductService";

        public ESBLinkProductServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            (Channel as ICommunicationObject).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region IESBLinkProductService 成员

        public void CreatLinkProduct(ESBLinkK9ProductInfo dto)
        {
            // CheckAcl runs before the remote call, so if it throws, no create request is sent.
            AccessControllerFactory.CreateAccessController().CheckAcl("ESBLinkProduct", "Add");
            Channel.CreatLinkProduct(dto);
        }

        public void UpdateLinkProduct(ESBLinkK9ProductInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("ESBLinkProduct", "Update");
            Channel.UpdateLinkProduct(dto);
        }

        public DataResponse<ESBLinkK9ProductInfo> FindLinkProduct(ESBLinkProductFindRequest findRequest)
        {
            // No permission check here, unlike create and update.
            return Channel.FindLinkProduct(findRequest);
        }

        public ESBLinkK9ProductInfo GetESBLinkProductInfo(int id)
        {
            return Channel.GetESBLinkProductInfo(id);
        }
        #endregion
    }
}
