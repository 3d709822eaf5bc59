/*
 * Paged in/out stock report by unit, filtered by node, depot, product, unit, brand, a date range
 * string and an isIn flag. GetUnitList returns the unit strings for one node between two dates.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Reports;
using System;
using System.Collections.Generic;
using System.Data;

namespace TALTARIA.IRepositories.Reports
{
    public interface IInOutStockReportByUnitRepository
    {
        DataTable GetInOutStockReportByUnit(int pageIndex, int pageSize, int employeeID, string nodeName, string depotName, string productName, string productCode, string inOutUnit, string brandName, string dateRange, bool isIn, out long totalRows);

        IList<string> GetUnitList(DateTime dt1, DateTime dt2, int nodeID);
    }
}
