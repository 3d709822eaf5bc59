/*
 * Repository for AcceptSendTrace rows keyed by int, found by accept ID.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IAcceptSendTraceRepository : IRepositoryExtra<AcceptSendTrace, int>
    {
        AcceptSendTrace FindByAcceptID(int id);
    }
}
