/*
 * Extends IRepositoryExtra for AppleSymptom with two list lookups, one keyed by a device type
 * string and one by an EEE code string.
 */
using System.Collections.Generic;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// AppleSymptomRepository接口
    /// </summary>
    public interface IAppleSymptomRepository : IRepositoryExtra<AppleSymptom, int>
    {
        IList<AppleSymptom> GetAppleSymptomListByDeviceType(string DeviceType);
        IList<AppleSymptom> GetAppleSymptomListByEEECode(string EEECode);
    }
}
