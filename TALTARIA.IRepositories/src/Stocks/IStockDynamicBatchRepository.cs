/*
 * Contract for StockDynamicBatch rows, adding a bulk insert whose list type matches what
 * IStockPriceBatchRepository's In and Out operations return.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IStockDynamicBatchRepository : IRepositoryExtra<StockDynamicBatch, int>
    {
        void InsertStockDynamicBatchList(IList<StockDynamicBatch> StockDynamicBatchList);
    }
}
