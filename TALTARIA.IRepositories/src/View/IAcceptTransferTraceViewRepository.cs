/*
 * Contract for AcceptTransferTraceView rows, adding a lookup of a single view row by accept ID.
 */
using TALTARIA.Models;
using TALTARIA.Models.View;
using Infrastructure.Domain;

namespace TALTARIA.IRepositories.View
{
    public interface IAcceptTransferTraceViewRepository : IRepositoryExtra<AcceptTransferTraceView, int>
    {
        AcceptTransferTraceView GetEntityByAcceptID(int acceptID);
    }
}
