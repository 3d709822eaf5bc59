/*
 * Extends IRepositoryExtra for ProductType with a boolean IMEI check by type names and a
 * name-to-int lookup.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IProductTypeRepository接口
    /// </summary>
    public interface IProductTypeRepository : IRepositoryExtra<ProductType, int>
    {
        bool IsHasIMEIByType(string TypeNames);
        int FindByName(string name);
    }
}
