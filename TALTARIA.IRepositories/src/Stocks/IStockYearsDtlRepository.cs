/*
 * Contract for StockYearsDtl rows, adding a bulk insert for the same list type that
 * IStockYearsRepository.OutStockYears returns.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IStockYearsDtlRepository : IRepositoryExtra<StockYearsDtl, int>
    {
        void InsertStockYearsDtlList(IList<StockYearsDtl> StockYearsDtlList);
    }
}
