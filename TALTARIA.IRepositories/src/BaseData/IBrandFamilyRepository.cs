/*
 * Declares BrandFamily checks and lookups: an existence test on a brand and family name pair, all
 * brand names as strings, and the family names for one brand name.
 */
using System.Collections;
using System.Collections.Generic;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// BrandFamilyRepository接口
    /// </summary>
    public interface IBrandFamilyRepository : IRepositoryExtra<BrandFamily, int>
    {
        bool ExistsBrandFamily(string brandname, string familyname);
        IList<string> GetAllBrandName();
        IList GetFamilyNameByBrandName(string brandname);
    }
}
