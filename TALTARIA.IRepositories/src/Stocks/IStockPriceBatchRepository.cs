/*
 * Contract for price-batch rows: a cost price query by node, product and depot, plus In and Out
 * batch operations. Only the In operation takes a BatchCode. The Out operation returns both detail
 * lines and StockDynamicBatch records through out parameters.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IStockPriceBatchRepository : IRepositoryExtra<StockPriceBatch, int>
    {
        decimal getFIFICostPrice(int NodeID, int ProductID, int DepotID);

        void InStockPriceBatch(UpdateStock updateStock, string BatchCode, out IList<StockDynamicBatch> StockDynamicBatchList);

        void OutStockPriceBatch(UpdateStock updateStock, out IList<UpdateStockDtl> OutUpateStockDtlList, out IList<StockDynamicBatch> StockDynamicBatchList);
    }
}
