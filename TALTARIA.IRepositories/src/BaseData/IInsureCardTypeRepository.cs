/*
 * Extends IRepositoryExtra for InsureCardType with a lookup that returns the entity itself for a
 * card name.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IInsureCardTypeRepository接口
    /// </summary>
    public interface IInsureCardTypeRepository : IRepositoryExtra<InsureCardType, int>
    {
        InsureCardType FindByName(string CardName);
    }
}
