/*
 * Contract for OutStockView rows with a PrepareQuery event. Its delegate returns StockQueryData,
 * the same result type as PrepareOutStockQueryEvent.
 */
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;
using TALTARIA.Models.View;

namespace TALTARIA.IRepositories.View
{
    public delegate StockQueryData PrepareOutStockViewQueryEvent();

    public interface IOutStockViewRepository : IRepositoryExtra<OutStockView, int>
    {
        event PrepareOutStockViewQueryEvent PrepareQuery;
    }
}
