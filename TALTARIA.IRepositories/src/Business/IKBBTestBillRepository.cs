/*
 * Adds a lookup by a G number string together with a node id.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    public interface IKBBTestBillRepository : IRepository<KBBTestBill, int>, IRepositoryExtra<KBBTestBill, int>
    {
        KBBTestBill GetKBBTestBillByGNumber(string GNumber, int NodeID);
    }

}
