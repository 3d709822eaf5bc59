/*
 * Repository for SalesIMEIStock rows keyed by int, found by IMEI.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;

namespace TALTARIA.IRepositories.Stocks
{
    public interface ISalesIMEIStockRepository : IRepositoryExtra<SalesIMEIStock, int>
    {
        SalesIMEIStock FindByIMEI(string IMEI);
    }
}
