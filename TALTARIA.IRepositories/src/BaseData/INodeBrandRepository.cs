/*
 * Declares NodeBrand lookups: one entity by accredit code or by a node and brand ID pair, all
 * entries for a node, and two parameterless Apple-related enumerations.
 */
using System.Collections.Generic;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// NodeBrandRepository接口
    /// </summary>
    public interface INodeBrandRepository : IRepositoryExtra<NodeBrand, int>
    {
        NodeBrand FindByAccreditCode(string accreditCode);
        NodeBrand GetByNodeAndBrand(int NodeID, int BrandID);
        IEnumerable<NodeBrand> FindByNodeID(int NodeID);
        IEnumerable<NodeBrand> GetAppleReservationNodeBrand();
        IEnumerable<NodeBrand> GetAppleNodeBrand();
    }
}
