/*
 * Declares Depot lookups within one node: all depots of a node, a depot by names or by name, and
 * int lookups by name or code. Every one of them takes the node ID.
 */
using System.Collections.Generic;
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IDepotRepository接口
    /// </summary>
    public interface IDepotRepository : IRepositoryExtra<Depot, int>
    {
        IEnumerable<Depot> FindByNodeID(int nodeID);
        Depot FindBy(int nodeID, string depotNames);
        int FindByName(int nodeID, string name);
        int FindByCode(int nodeID, string code);
        Depot FindDepotByName(int nodeID, string depotNames);
    }
}
