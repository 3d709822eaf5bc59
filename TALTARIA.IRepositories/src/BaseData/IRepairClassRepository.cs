/*
 * Extends IRepositoryExtra for RepairClass with one lookup that maps a name to an int.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IRepairClassRepository接口
    /// </summary>
    public interface IRepairClassRepository : IRepositoryExtra<RepairClass, int>
    {
        int FindByName(string name);
    }
}
