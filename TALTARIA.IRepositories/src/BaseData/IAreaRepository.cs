/*
 * Extends IRepositoryExtra for Area with one lookup that maps a names string to an int.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IAreaRepository接口
    /// </summary>
    public interface IAreaRepository : IRepositoryExtra<Area, int>
    {
        int FindByNames(string names);
    }
}
