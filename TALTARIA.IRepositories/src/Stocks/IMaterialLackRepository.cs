/*
 * Repository for MaterialLack rows keyed by int, closing lacks against an in-stock and its updated
 * stock lines.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IMaterialLackRepository : IRepositoryExtra<MaterialLack, int>
    {
        void CloseMaterialLack(UpdateStockDtl[] updateStockDtlList, InStock inStock);
    }
}
