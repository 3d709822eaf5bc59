/*
 * Adds a lookup that needs a node id, an account id and an account type string.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface ISettlementAccountRepository : IRepository<SettlementAccount, int>, IRepositoryExtra<SettlementAccount, int>
    {
        SettlementAccount getSettlementAccount(int NodeID, int AccountID, string AccountType);
    }
}
