/*
 * Adds a single lookup by check bill number to the generic repository contracts.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface ICheckBillRepository : IRepository<CheckBill, int>, IRepositoryExtra<CheckBill, int>
    {
        CheckBill FindByNo(string CheckBillNo);
    }
}
