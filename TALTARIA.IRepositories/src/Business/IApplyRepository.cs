/*
 * Adds only a PrepareQuery event to the generic repository contracts for Apply.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Models.BaseData;
    using Infrastructure.Domain;
    public interface IApplyRepository : IRepository<Apply, int>, IRepositoryExtra<Apply, int>
    {
        event PrepareApplyQueryEvent PrepareQuery;
    }
}
