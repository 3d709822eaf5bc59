/*
 * Contract for StockAdjustView rows with a PrepareQuery event whose no-argument delegate returns
 * StockQueryData when a subscriber is invoked.
 */
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;
using TALTARIA.Models.View;

namespace TALTARIA.IRepositories.View
{
    public delegate StockQueryData PrepareStockAdjustViewQueryEvent();

    public interface IStockAdjustViewRepository : IRepositoryExtra<StockAdjustView, int>
    {
        event PrepareStockAdjustViewQueryEvent PrepareQuery;
    }
}
