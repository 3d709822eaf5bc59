/*
 * Contract for stock check headers. DoCheck takes year and month as separate ints, while
 * FindByDetail takes one yearMonth string plus a node.
 */
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IStockCheckRepository : IRepositoryExtra<StockCheck, int>
    {
        void DoCheck(int year, int month, System.DateTime checkTime);

        StockCheck FindByDetail(string yearMonth, int nodeID);
    }
}
