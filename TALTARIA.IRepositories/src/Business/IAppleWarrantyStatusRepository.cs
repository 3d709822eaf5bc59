/*
 * Adds to the generic repository contracts a single warranty-status lookup by a serial number
 * string.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IAppleWarrantyStatusRepository : IRepository<AppleWarrantyStatus, int>, IRepositoryExtra<AppleWarrantyStatus, int>
    {
        AppleWarrantyStatus GetAppleWarrantyStatus(string serialNumber);
    }
}
