/*
 * Extends IRepositoryExtra for Settlement with a name-to-int lookup and a code-to-int lookup.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// ISettlementRepository接口
    /// </summary>
    public interface ISettlementRepository : IRepositoryExtra<Settlement, int>
    {
        int FindByName(string name);
        int FindByCode(string code);
    }
}
