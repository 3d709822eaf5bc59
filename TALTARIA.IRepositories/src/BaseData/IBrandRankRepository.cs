/*
 * Extends IRepositoryExtra for BrandRank with one lookup that maps a name to an int.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IBrandRankRepository接口
    /// </summary>
    public interface IBrandRankRepository : IRepositoryExtra<BrandRank, int>
    {
        int FindByName(string name);
    }
}
