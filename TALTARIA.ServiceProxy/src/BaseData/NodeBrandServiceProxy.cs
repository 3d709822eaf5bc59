/*
 * Routes node-brand calls to the remote service over a WCF channel opened from the client
 * configuration. Besides the reads by id and by find request, GetByNodeAndBrand looks a row up by
 * the pair of node and brand ids. Writes return void, so failure reaches the caller only as an
 * exception.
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
    /// WCF client for node brands. Create (single and list), update and delete check the
    /// "NodeBrand" permissions before calling the service.
    /// </summary>
    public class NodeBrandServiceProxy : ClientBase<INodeBrandService>, INodeBrandService
    {
        private const string serviceName = "NodeBrandService";

        /// <summary>
        /// "NodeBrandService" names both the endpoint configuration and the final address segment
        /// after RemoteAddress. Reading Channel creates the channel so that its Faulted event can
        /// be hooked up.
        /// </summary>
        public NodeBrandServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region INodeBrandService 成员

        public void CreateNodeBrand(NodeBrandInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeBrand", "Add");
            Channel.CreateNodeBrand(dto);
        }

        public void CreateNodeBrandList(IList<NodeBrandInfo> NodeBrandInfos)
        {
            // The list is sent as one call, after the same "Add" check on "NodeBrand".
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeBrand", "Add");
            Channel.CreateNodeBrandList(NodeBrandInfos);
        }

        public void DeleteNodeBrand(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeBrand", "Delete");
            // The Delete right is checked first, so if CheckAcl throws, the id never reaches the
            // service.
            Channel.DeleteNodeBrand(id);
        }

        public void UpdateNodeBrand(NodeBrandInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeBrand", "Update");
            Channel.UpdateNodeBrand(dto);
        }

        /// <summary>
        /// No permission check applies here. The pack object for the id comes back exactly as the
        /// service returned it.
        /// </summary>
        public NodeBrandPackInfo GetNodeBrandPackInfo(int id)
        {
            return Channel.GetNodeBrandPackInfo(id);
        }

        public IServices.DataResponse<NodeBrandInfo> FindNodeBrand(NodeBrandFindRequest findRequest)
        {
            return Channel.FindNodeBrand(findRequest);
        }

        /// <summary>
        /// Looks up one record by the combination of a node id and a brand id, without a permission
        /// check. Swapping the two arguments would send a different query.
        /// </summary>
        public NodeBrandInfo GetByNodeAndBrand(int NodeID, int BrandID)
        {
            return Channel.GetByNodeAndBrand(NodeID, BrandID);
        }
        #endregion
    }
}
