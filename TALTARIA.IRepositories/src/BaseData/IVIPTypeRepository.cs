/*
 * Declares VIPType lookups: all types, a name-to-int lookup, and the types matching a list of int
 * IDs.
 */
using System.Collections.Generic;
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IVIPTypeRepository接口
    /// </summary>
    public interface IVIPTypeRepository : IRepositoryExtra<VIPType, int>
    {
        IEnumerable<VIPType> GetVIPTypes();
        int FindByName(string name);
        IEnumerable<VIPType> GetTypeByIDs(List<int> ids);
    }
}
