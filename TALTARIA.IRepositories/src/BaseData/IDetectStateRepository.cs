/*
 * Declares DetectState lookups: the states for a brand name, int lookups by names or by code
 * within a brand ID, and one int lookup by type string alone.
 */
using System.Collections.Generic;
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IDetectStateRepository接口
    /// </summary>
    public interface IDetectStateRepository : IRepositoryExtra<DetectState, int>
    {
        IEnumerable<DetectState> FindByBrandName(string brandName);
        int FindByNames(string names, int brandID);
        int FindByCode(string code, int brandID);
        int FindByType(string type);
    }
}
