/*
 * Extends IRepositoryExtra for Brand with an enumeration of brands and a name-to-int lookup.
 */
using System.Collections.Generic;
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IBrandRepository接口
    /// </summary>
    public interface IBrandRepository : IRepositoryExtra<Brand, int>
    {
        IEnumerable<Brand> GetBrands();
        int FindByName(string name);
    }
}
