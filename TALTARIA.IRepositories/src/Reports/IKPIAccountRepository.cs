/*
 * Repository for KPIAccount rows keyed by int. It exposes PrepareAllNode, builds rows from repair
 * data for a date range, and reads them back either singly or as a list.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Reports;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Reports
{
    public interface IKPIAccountRepository : IRepositoryExtra<KPIAccount, int>
    {
        /// <summary>
        /// 准备网点信息
        /// </summary>
        event PrepareAllNodeEvent PrepareAllNode;

        /// <summary>
        /// 根据维修优化的时间创建新的数据
        /// </summary>
        void CreateKPIAccountByRepair(string StartDate, string EndDate);


        /// <summary>
        /// Returns one KPIAccount for a node, employee and employee type within the start and end
        /// date strings.
        /// </summary>
        KPIAccount getKPIAccount(int NodeId, string Employee, string EmployeeType, string startDate, string endDate);
        /// <summary>
        /// 查询供应商统计
        /// </summary>
        IEnumerable<KPIAccount> getKPIAccountList( string NodeName, string endDate);
    }
}
