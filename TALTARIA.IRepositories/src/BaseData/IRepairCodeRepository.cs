/*
 * Adds int lookups for RepairCode, one by names alone and one by code within a brand ID.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// RepairCodeRepository接口
    /// </summary>
    public interface IRepairCodeRepository : IRepositoryExtra<RepairCode, int>
    {
        int FindByName(string names);
        int FindByCode(string code, int brandID);
    }
}
