/*
 * Declares CheckDevice queries: a list built from a CheckDevice instance passed as filter data,
 * and a single entity looked up by device type and brand name.
 */
using System.Collections.Generic;
using Infrastructure.Querying;

using TALTARIA.Models.BaseData;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// ICheckDeviceRepository接口
    /// </summary>
    public interface ICheckDeviceRepository : IRepositoryExtra<CheckDevice, int>
    {
        IList<CheckDevice> GetList(CheckDevice data);

        CheckDevice GetOne(string DeviceType, string BrandName);
    }
}
