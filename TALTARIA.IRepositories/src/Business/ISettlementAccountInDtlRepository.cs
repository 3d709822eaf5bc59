/*
 * Adds a lookup by stock serial number that returns a list of in-detail rows rather than one.
 */
namespace TALTARIA.IRepositories.Business
{
    using Models.Business;
    using Infrastructure.Domain;
    using System.Collections.Generic;
    public interface ISettlementAccountInDtlRepository : IRepository<SettlementAccountInDtl, int>, IRepositoryExtra<SettlementAccountInDtl, int>
    {
        IList<SettlementAccountInDtl> getInDtlByStockSerialNo(string StockSerialNo);
    }
}
