/*
 * Repository for KingdeeCustomerMap rows keyed by int, looked up either by the int NodeID or by a
 * node string.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Kingdee;

namespace TALTARIA.IRepositories.Kingdee
{
    /// <summary>
    /// 金蝶网点编码对照表仓储接口
    /// </summary>
    public interface IKingdeeCustomerMapRepository : IRepositoryExtra<KingdeeCustomerMap, int>
    {
        KingdeeCustomerMap GetKingdeeCustomerMapByNodeID(int NodeID);

        KingdeeCustomerMap GetKingdeeCustomerMapByNode(string node);
    }
}
