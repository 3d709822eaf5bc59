/*
 * Contract for StockLocking rows, with one update that takes an UpdateStock header and its detail
 * lines and returns nothing to the caller.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IStockLockingRepository : IRepositoryExtra<StockLocking, int>
    {
        void UpdateStockLocking(UpdateStock updateStock, IList<UpdateStockDtl> updateStockDtlList);
    }
}
