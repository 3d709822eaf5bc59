/*
 * Paged history stock report contract that returns one page as a DataTable and the full row count
 * through totalRows.
 */
using Infrastructure.Domain;
using System.Data;

namespace TALTARIA.IRepositories.Reports
{
    public interface IHistoryStockReportRepository
    {
        DataTable GetHistoryStockReport(int pageIndex, int pageSize, int employeeID, string nodeNames, string depotNames, string productName, string productCode, string brandName, string startTime, out long totalRows);
    }
}
