/*
 * Adds a lookup that needs both an accept id and a part code string.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IGSXRepairPartRepository : IRepository<GSXRepairPart, int>, IRepositoryExtra<GSXRepairPart, int>
    {
        GSXRepairPart GetGSXRepairPartByCode(int acceptID, string PartCode);
    }
}
