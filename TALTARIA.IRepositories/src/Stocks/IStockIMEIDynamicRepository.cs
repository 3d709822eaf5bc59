/*
 * Contract for StockIMEIDynamic rows: a single lookup by stock ID and IMEI, and a bulk insert for
 * the list type that IStockIMEIRepository's InStockIMEI and OutStockIMEI return.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IStockIMEIDynamicRepository : IRepositoryExtra<StockIMEIDynamic, int>
    {

        StockIMEIDynamic FindByStockID(int StockID, string imei);

        void InsertStockIMEIDynamicList(IList<StockIMEIDynamic> StockIMEIDynamicList);
    }
}
