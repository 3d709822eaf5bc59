/*
 * Repository for SalesIMEIStockDetect rows keyed by int and grouped by SalesIMEIStockID, with
 * operations to list them, delete them, or fetch one by detect item.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Stocks
{
    /// <summary>
    /// Extends IRepository directly rather than IRepositoryExtra, so it gets none of the members
    /// that IRepositoryExtra adds.
    /// </summary>
    public interface ISalesIMEIStockDetectRepository:IRepository<SalesIMEIStockDetect, int>
    {
        IList<SalesIMEIStockDetect> GetSalesIMEIStockDetectList(int SalesIMEIStockID);

        void DeleteSalesIMEIStockDetectsBySalesIMEIStockID(int SalesIMEIStockID);

        SalesIMEIStockDetect GetEntityBySalesIMEIStockID(int SalesIMEIStockID, string DetectItem);
    }
}
