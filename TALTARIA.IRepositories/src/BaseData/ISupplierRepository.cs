/*
 * Declares Supplier lookups: all suppliers, the suppliers of one type name, and int lookups by
 * code or by names.
 */
using System.Collections.Generic;
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// ISupplierRepository接口
    /// </summary>
    public interface ISupplierRepository : IRepositoryExtra<Supplier, int>
    {
        IEnumerable<Supplier> GetSupplier();
        IEnumerable<Supplier> GetSupplierByType(string TypeName);
        int FindByCode(string code);
        int FindByNames(string name);
    }
}
