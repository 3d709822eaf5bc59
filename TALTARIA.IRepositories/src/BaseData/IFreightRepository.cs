/*
 * Declares Freight lookups: all freights, the freights for one node ID, and a lookup that maps a
 * names string to an int.
 */
using System.Collections.Generic;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// FreightRepository接口
    /// </summary>
    public interface IFreightRepository : IRepositoryExtra<Freight, int>
    {
        IEnumerable<Freight> GetFreght();
        int FindByNames(string names);

        IEnumerable<Freight> GetFreghtByNodeID(int nodeID);
    }
}
