/*
 * Repository for GSXRestAPI_Escalation records keyed by int, with a lookup by the string
 * EscalationId to read an escalation's status.
 */
using Infrastructure.Domain;
using TALTARIA.Models.GSXRestAPI;

namespace TALTARIA.IRepositories.GSXRestAPI
{
    public interface IGSXRestAPI_EscalationRepository : IRepositoryExtra<GSXRestAPI_Escalation, int>
    {
        /// <summary>
        /// 查询升级状态
        /// </summary>
        GSXRestAPI_Escalation getByEscalationId(string EscalationId);
    }
}
