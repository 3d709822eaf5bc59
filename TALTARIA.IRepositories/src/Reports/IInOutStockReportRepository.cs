/*
 * Two paged in/out stock reports that share the same filters: a main report, and a second report
 * that also takes an isIn flag. Each returns a DataTable page and totalRows.
 */
using Infrastructure.Domain;
using System.Data;

namespace TALTARIA.IRepositories.Reports
{
    public interface IInOutStockReportRepository
    {
        DataTable GetInOutStockMainReport(int pageIndex, int pageSize, int employeeID, string nodeName, string depotName, string productName, string productCode, string brandName, string dateRange, out long totalRows);
        DataTable GetInOutStockReport(int pageIndex, int pageSize, int employeeID, string nodeName, string depotName, string productName, string productCode, string brandName, string dateRange, bool isIn, out long totalRows);
    }
}
