/*
 * Adds lookups by an admin and dealer id pair and by serial number string.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IQuotaadjustRepository : IRepository<Quotaadjust, int>, IRepositoryExtra<Quotaadjust, int>
    {
        Quotaadjust GetById(int AdminId, int DealerId);

        Quotaadjust GetQuotaAdjustBySerialNo(string no);
    }
}
