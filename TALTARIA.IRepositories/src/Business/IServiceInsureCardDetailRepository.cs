/*
 * Adds a single lookup by accept id to the generic repository contracts for this detail entity.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IServiceInsureCardDetailRepository : IRepository<ServiceInsureCardDetail, int>, IRepositoryExtra<ServiceInsureCardDetail, int>
    {
        ServiceInsureCardDetail GetServiceInsureCardDetailByAcceptID(int AcceptID);
    }
}
