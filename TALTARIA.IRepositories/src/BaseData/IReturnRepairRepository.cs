/*
 * Adds one query that returns an int period for brand names, taking a default period as its second
 * argument.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// ReturnRepairRepository接口
    /// </summary>
    public interface IReturnRepairRepository : IRepositoryExtra<ReturnRepair, int>
    {
        int GetReturnPeriod(string brandNames, int defaultReturnPeriod);
    }
}
