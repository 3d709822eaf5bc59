/*
 * Contract for StockYears rows. The FindByOverTime queries and GetNokiaStockData return untyped
 * IList results, and one FindByOverTime overload narrows the query to a depot. InStockYears
 * receives a StockYearsDtl list as an ordinary argument, while OutStockYears produces one through
 * an out parameter.
 */
using System.Collections.Generic;
using Infrastructure.Domain;
using TALTARIA.Models;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IStockYearsRepository : IRepositoryExtra<StockYears, int>
    {
        System.Collections.IList FindByOverTime(System.DateTime dt);
        System.Collections.IList FindByOverTimeHS(System.DateTime dt);
        System.Collections.IList GetNokiaStockData();
        System.Collections.IList FindByOverTime(System.DateTime dt, int depotID);
    
        void InStockYears(UpdateStock updateStock, IList<UpdateStockDtl> InUpateStockDtlList, IList<StockYearsDtl> stockYearsDtlList);

        void OutStockYears(UpdateStock updateStock, IList<UpdateStockDtl> OutUpateStockDtlList, out IList<StockYearsDtl> stockYearsDtlList);


    }
}
