/*
 * Declares ProductFamily lookups: family names for a brand as strings, families for a brand name,
 * families filtered by a DateTime named lastLoginTime, all families with full info, and a
 * name-to-int lookup.
 */
using System;
using System.Collections.Generic;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// ProductFamilyRepository接口
    /// </summary>
    public interface IProductFamilyRepository : IRepositoryExtra<ProductFamily, int>
    {
        IList<string> FindByBrand(string brandName);
        IEnumerable<ProductFamily> FindByBrandName(string brandName);
        IEnumerable<ProductFamily> FindByUpdateTime(DateTime lastLoginTime);
        IEnumerable<ProductFamily> FindAllInfo();
        int FindByName(string name);
    }
}
