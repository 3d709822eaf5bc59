using Infrastructure.Domain;
using TALTARIA.Models.Reports;
using System;
using System.Collections;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Reports
{
    /// <summary>
    /// 削机排行Repository接口
    /// </summary>
    public interface ICutStoreRepository : IRepositoryExtra<CutStore, int>
    {
        /// <summary>
        /// 删除大于某时间的数据
        /// </summary>
        void deleteDatabyCreateTime(DateTime CreateTime);

        /// <summary>
        /// 按月份进行统计
        /// </summary>
        IList<CutStore> getCutStoresByMonth(string fourAgentCode, string StartDate, string EndDate);

        /// <summary>
        /// 按周进行统计
        /// </summary>
        IList<CutStoreWeek> getCutStoresByWeek(string fourAgentCode, string StartDate, string EndDate);
    }
}
