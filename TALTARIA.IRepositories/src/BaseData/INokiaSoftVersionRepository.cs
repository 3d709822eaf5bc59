/*
 * Extends IRepositoryExtra for NokiaSoftVersion with one lookup by product family and a start date
 * and time.
 */
using System;

using TALTARIA.Models.Nokia;

namespace TALTARIA.IRepositories.BaseData
{
    /// <summary>
    /// NokiaSoftVersionRepository接口
    /// </summary>
    public interface INokiaSoftVersionRepository : IRepositoryExtra<NokiaSoftVersion, int>
    {
        NokiaSoftVersion GetNokiaSoftVersion(string ProductFamily, DateTime startDateTime);
    }
}
