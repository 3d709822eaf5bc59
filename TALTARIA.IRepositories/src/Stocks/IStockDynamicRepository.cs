/*
 * Contract for StockDynamic rows, adding a bulk insert that accepts the list
 * IStockBalanceRepository's In and Out operations hand back, and a lookup by bill serial number.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IStockDynamicRepository : IRepositoryExtra<StockDynamic, int>
    {
        void InsertStockDynamicList(IList<StockDynamic> StockDynamicList);

        IList<StockDynamic> GetStockDynamicByBillSerialNo(string billSerialNo);
    }
}
