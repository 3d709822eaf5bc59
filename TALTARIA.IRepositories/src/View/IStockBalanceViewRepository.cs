/*
 * Contract for StockBalanceView rows, adding a lookup of balance view entries for one node and one
 * depot.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.View;

namespace TALTARIA.IRepositories.View
{
    public interface IStockBalanceViewRepository : IRepositoryExtra<StockBalanceView, int>
    {
        IEnumerable<StockBalanceView> GetBalanceViewInfo(int NodeID, int DepotID);
    }
}
