using Infrastructure.Domain;
using TALTARIA.Models.Reports;
using System;

namespace TALTARIA.IRepositories.Reports
{
    /// <summary>
    /// 削机排行Repository接口
    /// </summary>
    public interface ICutDevicesRepository : IRepositoryExtra<CutDevices, int>
    {
        /// <summary>
        /// 删除大于某时间的数据
        /// </summary>
        void deleteDatabyCreateTime(DateTime CreateTime);
        /// <summary>
        /// 删除所有的数据
        /// </summary>
        void deleteAll();
    }
}
