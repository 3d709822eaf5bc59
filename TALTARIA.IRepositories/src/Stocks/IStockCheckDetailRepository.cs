/*
 * Contract for monthly stock check detail rows keyed by a yearMonth string and a node. The
 * single-row FindBy also pins the depot and product, while the other three lookups take only
 * yearMonth and nodeID and return sequences.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IStockCheckDetailRepository : IRepositoryExtra<StockCheckDetail, int>
    {
        StockCheckDetail FindBy(string yearMonth, int nodeID, int depotID, int productID);
        IEnumerable<StockCheckDetail> FindBy(string yearMonth, int nodeID);
        IEnumerable<StockCheckDetail> FindAll(string yearMonth, int nodeID);

        IEnumerable<StockCheckDetail> FindByYearMonth(string yearMonth, int nodeID);
    }
}
