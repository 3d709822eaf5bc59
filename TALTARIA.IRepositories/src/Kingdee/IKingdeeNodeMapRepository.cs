/*
 * Repository for KingdeeNodeMap rows keyed by int, with one lookup of the map row by NodeID.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Kingdee;

namespace TALTARIA.IRepositories.Kingdee
{
    /// <summary>
    /// 金蝶网点编码对照表仓储接口
    /// </summary>
    public interface IKingdeeNodeMapRepository : IRepositoryExtra<KingdeeNodeMap, int>
    {
        KingdeeNodeMap GetKingdeeNodeMapByNodeID(int NodeID);
    }
}
