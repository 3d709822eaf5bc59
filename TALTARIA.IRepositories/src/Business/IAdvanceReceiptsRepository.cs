/*
 * Extends the generic repository contracts for AdvanceReceipts with a single lookup by serial
 * number string.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IAdvanceReceiptsRepository : IRepository<AdvanceReceipts, int>, IRepositoryExtra<AdvanceReceipts, int>
    {
        AdvanceReceipts FindAdvanceBySerialNo(string serialNo);
    }
}
