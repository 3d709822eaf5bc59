/*
 * WCF contract for nodes. Reads find nodes by employee id, by employee id plus a query string, by
 * parent id, by name (returning only an int id), by id as a pack, or through a find request.
 * Writes cover add, batch add, delete and update. Several further operations each take a list of
 * NodeInfo and are named for one group of node fields, such as position, post code, MAC address,
 * account number or names.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;



using System.ServiceModel.Web;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface INodeService
    {
        [OperationContract]
        IEnumerable<NodeInfo> FindByEmployeeID(int employeeID);

        [OperationContract]
        IEnumerable<NodeInfo> FindByCode(int employeeID, String subQuery);

        [OperationContract]
        void CreateNode(NodeInfo dto);

        [OperationContract]
        void CreateNodeList(IList<NodeInfo> nodeInfos);

        [OperationContract]
        void ImportNodePostionInfo(IList<NodeInfo> nodeInfos);

        [OperationContract]

        void ImportNodeAPIPreCodeInfo(IList<NodeInfo> nodeInfos);

        [OperationContract]
        void ImportNodePostCodeInfo(IList<NodeInfo> nodeInfos);

        [OperationContract]
        void ImportNodeMACAddressInfo(IList<NodeInfo> nodeInfos);

        [OperationContract]
        void DeleteNode(int id);

        [OperationContract]

        void UpdateNode(NodeInfo dto);

        [OperationContract]
        NodePackInfo GetNodePackInfo(int id);

        [OperationContract]
        DataResponse<NodeInfo> FindNode(NodeFindRequest findRequest);

        /// <summary>
        /// Returns only the nodes under the given parent id, so a caller walks the hierarchy one
        /// level per call.
        /// </summary>
        [OperationContract]
        IEnumerable<NodeInfo> FindByParentID(int parentID);

        [OperationContract]

        void UpdateK3AccountNoList(IList<NodeInfo> nodeInfos);

        [OperationContract]
        void UpdateNodeNamesList(IList<NodeInfo> nodeInfos);

        [OperationContract]
        int GetNodeIdByName(string name);

        [OperationContract]
        void ImportAppleGSXNameInfo(IList<NodeInfo> nodeInfos);
        [OperationContract]
        void ImportSFlinkTelInfo(IList<NodeInfo> nodeInfos);
    }
}
