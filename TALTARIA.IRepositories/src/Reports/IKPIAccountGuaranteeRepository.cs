/*
 * Repository for KPIAccountGuarantee rows keyed by int, with a PrepareAllNode event and two
 * operations over a date range: creating rows, and computing one node's total with a monthly piece
 * rate.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Reports;

namespace TALTARIA.IRepositories.Reports
{
    public interface IKPIAccountGuaranteeRepository : IRepositoryExtra<KPIAccountGuarantee, int>
    {
        /// <summary>
        /// 准备网点信息
        /// </summary>
        event PrepareAllNodeEvent PrepareAllNode;

        void CretateAccountGuarantee(string StartDate, string EndDate);
        void ComputeAccountGuaranteeTotal(string StartDate, string EndDate, int NodeID, decimal MonthlyPieceRate);
    }
}
