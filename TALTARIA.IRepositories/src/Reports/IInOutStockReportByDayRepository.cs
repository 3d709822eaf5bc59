/*
 * Paged daily in/out stock report filtered by node, depot, product, brand and an update-time
 * range, returning one DataTable page and totalRows.
 */
using Infrastructure.Domain;
using System;
using System.Data;

namespace TALTARIA.IRepositories.Reports
{
    public interface IInOutStockReportByDayRepository
    {
        DataTable GetInOutStockReportByDay(int pageIndex, int pageSize, int employeeID, string nodeName, string depotName, string productName, string productCode, string brandName, DateTime updateTimeFrom, DateTime updateTimeTo, out long totalRows);
    }
}
