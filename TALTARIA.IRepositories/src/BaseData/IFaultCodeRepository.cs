/*
 * Extends IRepositoryExtra for FaultCode with an int lookup of a code within a brand ID, and a
 * boolean check keyed by brand ID.
 */
using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// IFaultCodeRepository接口
    /// </summary>
    public interface IFaultCodeRepository : IRepositoryExtra<FaultCode, int>
    {
        int FindByCode(string code, int brandID);
        bool ExistsBrand(int brandID);
    }
}
