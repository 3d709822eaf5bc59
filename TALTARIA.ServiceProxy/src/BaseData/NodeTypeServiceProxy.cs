/*
 * Client for node types over WCF. The endpoint comes from the configuration entry named by
 * serviceName, and its address from RemoteAddress. Every write calls CheckAcl before the matching
 * Channel operation, and reads pass through unchecked. Because writes return void, a failure
 * appears to the caller only as an exception.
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
    /// WCF client for node types. Create (single and list), update and delete check the "NodeType" permissions
    /// before calling the service.
    /// </summary>
    public class NodeTypeServiceProxy : ClientBase<INodeTypeService>, INodeTypeService
    {
        private const string serviceName = "NodeTypeService";

        /// <summary>
        /// The address is RemoteAddress joined directly to "NodeTypeService", so RemoteAddress must
        /// end with its own separator.
        /// </summary>
        public NodeTypeServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region INodeTypeService 成员

        public void CreateNodeType(NodeTypeInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeType", "Add");
            Channel.CreateNodeType(dto);
        }

        public void CreateNodeTypeList(IList<NodeTypeInfo> nodeTypeInfos)
        {
            // The list goes to the service in one call, after the "Add" check on "NodeType".
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeType", "Add");
            Channel.CreateNodeTypeList(nodeTypeInfos);
        }

        public void DeleteNodeType(int id)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeType", "Delete");
            // Runs only after the Delete check on "NodeType" has returned. If that check throws,
            // nothing is deleted.
            Channel.DeleteNodeType(id);
        }

        public void UpdateNodeType(NodeTypeInfo dto)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("NodeType", "Update");
            Channel.UpdateNodeType(dto);
        }

        /// <summary>
        /// A plain read by id. The service's NodeTypeInfo, or its exception, goes straight back to
        /// the caller.
        /// </summary>
        public NodeTypeInfo GetNodeTypeInfo(int id)
        {
            return Channel.GetNodeTypeInfo(id);
        }

        /// <summary>
        /// A filtered search. Paging and criteria are defined by findRequest, and the response is
        /// returned unchanged.
        /// </summary>
        public IServices.DataResponse<NodeTypeInfo> FindNodeType(NodeTypeFindRequest findRequest)
        {
            return Channel.FindNodeType(findRequest);
        }
        #endregion
    }
}
