/*
 * Paged income report over node names and a start/end date range, returning a DataTable page and
 * totalRows.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Reports;
using System;
using System.Data;

namespace TALTARIA.IRepositories.Reports
{
    public interface IIncomeReportRepository
    {
       DataTable GetIncomeReport(int pageIndex, int pageSize, int employeeID, string nodeNames, DateTime startDate, DateTime endDate, out long totalRows);
    }
}
