/*
 * Repository for KPIAccountRetail rows keyed by int, adding only the PrepareAllNode event to the
 * base members.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Reports;

namespace TALTARIA.IRepositories.Reports
{
    public interface IKPIAccountRetailRepository : IRepositoryExtra<KPIAccountRetail, int>
    {
        /// <summary>
        /// 准备网点信息
        /// </summary>
        event PrepareAllNodeEvent PrepareAllNode;
    }
}
