/*
 * Declares PrepareAllNodeEvent, the int-returning delegate that the KPI repositories also use for
 * their events. It also declares the settlement repository, which exposes two such events, a
 * lookup by accept ID and an ASP node ID lookup by name.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Reports;

namespace TALTARIA.IRepositories.Reports
{
    /// <summary>
    /// The delegate returns a value, so when several handlers are attached, invoking the event
    /// yields only the last handler's result.
    /// </summary>
    public delegate int PrepareAllNodeEvent();

    /// <summary>
    /// 送修返件结算表
    /// </summary>
    public interface ISendRepairSettlementRepository : IRepositoryExtra<SendRepairSettlement, int>
    {
        /// <summary>
        /// 准备网点信息
        /// </summary>
        event PrepareAllNodeEvent PrepareAllNode;

        /// <summary>
        /// 准备典修网点信息
        /// </summary>
        event PrepareAllNodeEvent PrepareAllAspNode;

        SendRepairSettlement GetSendRepairSettlementByAcceptId(int AcceptId);

        int getAspNodeIdByName(string name);
    }
}
