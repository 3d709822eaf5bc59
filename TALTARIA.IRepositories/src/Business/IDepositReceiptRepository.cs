/*
 * Adds one lookup by an accept serial number string to the generic repository contracts.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IDepositReceiptRepository : IRepository<DepositReceipt, int>, IRepositoryExtra<DepositReceipt, int>
    {
        DepositReceipt GetDepositReceiptByAcceptSerialNo(string acceptNo);
    }
}
