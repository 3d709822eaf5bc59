/*
 * Repository for StockAdjust rows keyed by int, listing the adjustments that match a remark at a
 * node.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IStockAdjustRepository : IRepositoryExtra<StockAdjust, int>
    {
        IList<StockAdjust> FindAdjuestByRemark(string remark, int nodeID);


     
    }
}
