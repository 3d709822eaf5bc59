/*
 * Declares ProductSubType lookups: the subtypes for a type name, and int lookups by subtype name
 * alone or within a type ID.
 */
using System.Collections.Generic;
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IProductSubTypeRepository接口
    /// </summary>
    public interface IProductSubTypeRepository : IRepositoryExtra<ProductSubType, int>
    {
        IEnumerable<ProductSubType> FindByType(string type);
        int FindByName(string subTypeName);
        int FindByTypeAndNames(int typeID, string subTypeName);
    }
}
