/*
 * Repository for KPIRepair rows keyed by int, exposing PrepareAllNode and an update of the repair
 * statistics for a start and end date string.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Reports;

namespace TALTARIA.IRepositories.Reports
{
    public interface IKPIRepairRepository : IRepositoryExtra<KPIRepair, int>
    {
        /// <summary>
        /// 准备网点信息
        /// </summary>
        event PrepareAllNodeEvent PrepareAllNode;

        /// <summary>
        /// 更新维修统计表
        /// </summary>
        void UpdateKPIRepair(string StartDate, string EndDate);
    }

}
