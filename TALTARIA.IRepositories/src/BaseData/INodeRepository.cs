/*
 * Declares Node queries over nodes that carry parent IDs: nodes for an employee or a parent, name
 * and code lookups to ints, conversion between ID strings and name strings, and root-node checks.
 * It also covers linked-node and descendant ID lists, plus store location lists by province and
 * city. Several methods return untyped IList or object lists, so callers depend on the row shape
 * the implementation builds.
 */
using System;
using System.Collections.Generic;
using TALTARIA.Models.BaseData;
using Infrastructure.Querying;
using System.Collections;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// INodeRepository接口
    /// </summary>
    public interface INodeRepository : IRepositoryExtra<Node, int>
    {
        IEnumerable<Node> FindByEmployeeID(int employeeID);
        IEnumerable<Node> FindByParentID(int parentID);
        IEnumerable<Node> FindByParentIDForUnitQuery(int parentID);
        int FindByName(string name);
        int FindByCode(string code);
        /// <summary>
        /// NamesToIds and IdsToNames convert whole strings in both directions, so any separator
        /// inside those strings must agree between caller and implementation.
        /// </summary>
        string NamesToIds(string names);
        string IdsToNames(string ids);
        bool ExistsRootNode();
        bool ExistsRootNode(int id);
        /// <summary>
        /// Returns the linked node IDs as ints, while FindLinkNode returns the Node entities for a
        /// node ID.
        /// </summary>
        IList<int> FindLinkNodeByID(int NodeID);
        IEnumerable<Node> FindLinkNode(int nodeID);

        IList FindNodeByNodeID(int nodeID);

        IList FindNodesByNodeID(int nodeID);
        /// <summary>
        /// 获取当前机构及下级机构的ID
        /// </summary>
        /// <param name="NodeID"></param>
        /// <returns></returns>
        IList<int> FindAllNodeID(int NodeID);

        IEnumerable<Node> FindBySubQuery(int employeeID, string subQuery);
        IList<Object> FindFatherByID(int id);

        //获取门店信息
        IList<Object> GetStore(int brand, string province, string city, string district);
        IList<string> GetProvince();
        IList<string> GetCityByProvince(string province);

        IList<string> GetAppleStoreProvince();
        IList<string> GetAppleStoreCity(string province);
        IList<Object> GetAppleStoreList(string province, string city);

        IEnumerable<Node> GetJoinServiceNodes(string Filter, string city);
    }
}
