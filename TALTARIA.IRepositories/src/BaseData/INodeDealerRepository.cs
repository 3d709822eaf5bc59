/*
 * Declares NodeDealer lookups, one by node ID and one by node plus names, alongside two untyped
 * list queries that each take a contact phone string.
 */
using System.Collections.Generic;
using System.Collections;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// NodeDealerRepository接口
    /// </summary>
    public interface INodeDealerRepository : IRepositoryExtra<NodeDealer, int>
    {
        IEnumerable<NodeDealer> FindByNodeID(int nodeID);
        int FindByNodeAndNames(int nodeID, string names);

        IList GetNodeNameList(string phone);//根据联系人手机获取NodeName列表
        IList ValidateNodeDealer(string phone);//验证联系人手机是否异常
    }
}
