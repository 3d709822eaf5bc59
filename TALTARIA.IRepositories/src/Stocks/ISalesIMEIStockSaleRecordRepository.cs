/*
 * Repository for SalesIMEIStockSaleRecord rows keyed by int, returning either the last record or
 * all records for one SalesIMEIStockID.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Stocks
{
    public interface ISalesIMEIStockSaleRecordRepository:IRepositoryExtra<SalesIMEIStockSaleRecord,int>
    {
        SalesIMEIStockSaleRecord GetLastSalesIMEIStockSaleRecord(int _SalesIMEIStockID);

        IList<SalesIMEIStockSaleRecord> GetSalesIMEIStockSaleRecordList(int SalesIMEIStockID);
    }
}
