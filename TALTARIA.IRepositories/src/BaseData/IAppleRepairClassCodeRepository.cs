/*
 * Declares lookups for AppleRepairClassCode entities on top of IRepositoryExtra: lists filtered by
 * product code, optionally narrowed by damage type, and one entity matched on three codes.
 */
using System.Collections.Generic;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// AppleRepairClassCodeRepository接口
    /// </summary>
    public interface IAppleRepairClassCodeRepository : IRepositoryExtra<AppleRepairClassCode, int>
    {
        IList<AppleRepairClassCode> FindBy(string ProductCode, string DamageType);

        IList<AppleRepairClassCode> FindByCode(string ProductCode);

        AppleRepairClassCode getAppleRepairClassCode(string ProductCode, string DamageType, string RepairClassCode);
    }
}
