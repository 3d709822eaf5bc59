/*
 * Client side of the node contract. Each method hands its arguments to the WCF Channel unchanged.
 * The channel's endpoint comes from the configuration name and ClientConfig's RemoteAddress plus
 * the service name. The constructor subscribes to Faulted. Create, delete and update ask the
 * factory for a new access controller on every call and run CheckAcl before the remote call. All
 * other methods, including every list import and list update, reach the channel directly.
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
    /// WCF client for nodes. Create (single and list), update and delete check the "Node"
    /// permissions before calling the service; the list imports make no check of their own.
    /// </summary>
    public class NodeServiceProxy : ClientBase<INodeService>, INodeService
    {
        /// <summary>
        /// Serves as both the endpoint configuration name and the suffix of the address.
        /// RemoteAddress is joined directly, so any separator must already be on its end.
        /// </summary>
        private const string serviceName = "NodeService";

        /// <summary>
        /// The endpoint name and address suffix are both "NodeService".
        /// </summary>
        public NodeServiceProxy()
            : base(serviceName, ClientConfig.Instance().RemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += Proxy_Faulted;
        }

        private void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        #region INodeService 成员

        /// <summary>
        /// Returns the nodes for one employee id, with no permission check.
        /// </summary>
        public IEnumerable<NodeInfo> FindByEmployeeID(int employeeID)
        {
            return Channel.FindByEmployeeID(employeeID);
        }

        /// <summary>
        /// Passes the subQuery string through as given; nothing here checks or escapes it.
        /// </summary>
        public IEnumerable<NodeInfo> FindByCode(int employeeID, String subQuery)
        {
            return Channel.FindByCode(employeeID, subQuery);
        }

        public void CreateNode(NodeInfo dto)
        {
            // CheckAcl runs first, so the create reaches the service only after it returns.
            AccessControllerFactory.CreateAccessController().CheckAcl("Node", "Add");
            Channel.CreateNode(dto);
        }

        public void CreateNodeList(IList<NodeInfo> nodeInfos)
        {
            // One "Add" check covers the whole list.
            AccessControllerFactory.CreateAccessController().CheckAcl("Node", "Add");
            Channel.CreateNodeList(nodeInfos);
        }

        public void ImportNodePostionInfo(IList<NodeInfo> nodeInfos)
        {
            // No CheckAcl here, unlike CreateNodeList, even though it also sends a list of nodes.
            Channel.ImportNodePostionInfo(nodeInfos);
        }

        public void ImportNodeAPIPreCodeInfo(IList<NodeInfo> nodeInfos)
        {
            Channel.ImportNodeAPIPreCodeInfo(nodeInfos);
        }

        public void ImportNodePostCodeInfo(IList<NodeInfo> nodeInfos)
        {
            Channel.ImportNodePostCodeInfo(nodeInfos);
        }

        public void ImportNodeMACAddressInfo(IList<NodeInfo> nodeInfos)
        {
            Channel.ImportNodeMACAddressInfo(nodeInfos);
        }

        public void DeleteNode(int id)
        {
            // Delete is checked under "Delete" before the id is sent.
            AccessControllerFactory.CreateAccessController().CheckAcl("Node", "Delete");
            Channel.DeleteNode(id);
        }

        public void UpdateNode(NodeInfo dto)
        {
            // Update is checked under "Update" before the record is sent.
            AccessControllerFactory.CreateAccessController().CheckAcl("Node", "Update");
            Channel.UpdateNode(dto);
        }

        public NodePackInfo GetNodePackInfo(int id)
        {
            return Channel.GetNodePackInfo(id);
        }

        public IServices.DataResponse<NodeInfo> FindNode(NodeFindRequest findRequest)
        {
            return Channel.FindNode(findRequest);
        }

        public IEnumerable<NodeInfo> FindByParentID(int parentID)
        {
            // Returns the child nodes of a parent id.
            return Channel.FindByParentID(parentID);
        }

        public void UpdateK3AccountNoList(IList<NodeInfo> nodeInfos)
        {
            // Changes node data with no permission check; the same holds for UpdateNodeNamesList
            // below.
            Channel.UpdateK3AccountNoList(nodeInfos);
        }

        public void UpdateNodeNamesList(IList<NodeInfo> nodeInfos)
        {
            Channel.UpdateNodeNamesList(nodeInfos);
        }

        public int GetNodeIdByName(string name)
        {
            // Returns an int id for a node name; the service decides the result when no node
            // matches.
            return Channel.GetNodeIdByName(name);
        }

        public void ImportAppleGSXNameInfo(IList<NodeInfo> nodeInfos)
        {
            // Sends the list without a permission check, as the other imports do.
            Channel.ImportAppleGSXNameInfo(nodeInfos);
        }

        public void ImportSFlinkTelInfo(IList<NodeInfo> nodeInfos)
        {
            Channel.ImportSFlinkTelInfo(nodeInfos);
        }
        #endregion
    }
}
