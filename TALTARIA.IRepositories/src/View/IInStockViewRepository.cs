/*
 * Contract for InStockView rows with a PrepareQuery event. Its delegate returns StockQueryData,
 * the same result type as PrepareInStockQueryEvent.
 */
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;
using TALTARIA.Models.View;

namespace TALTARIA.IRepositories.View
{
    public delegate StockQueryData PrepareInStockViewQueryEvent();

    public interface IInStockViewRepository : IRepositoryExtra<InStockView, int>
    {
        event PrepareInStockViewQueryEvent PrepareQuery;
    }
}
