/*
 * Repository for AcceptTransferTrace rows keyed by int, fetched by the pair of accept ID and node
 * ID.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Reports;

namespace TALTARIA.IRepositories.Reports
{
    public interface IAcceptTransferTraceRepository : IRepositoryExtra<AcceptTransferTrace, int>
    {
        AcceptTransferTrace GetAcceptTransferTrace(int AcceptId, int nodeId);
    }
}
