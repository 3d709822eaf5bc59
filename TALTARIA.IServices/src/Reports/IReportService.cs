/*
 * WCF contract for report definitions and report data. Definitions are created, updated, deleted,
 * fetched as ReportPackInfo and found as ReportInfo rows. Data queries return ADO.NET DataTables,
 * or a byte array, for the page picked by pageIndex and pageSize. They also pass a row count back
 * through an out long totalRows. Print template and manifest lookups return strings.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Reports
{
    /// <summary>
    /// 报表服务接口类
    /// </summary>
    [ServiceContract]
    public interface IReportService
    {
        [OperationContract]
        void CreateReport(ReportPackInfo dto);

        [OperationContract]
        void DeleteReport(int id);

        [OperationContract]
        void UpdateReport(ReportPackInfo dto);

        /// <summary>
        /// PrintTempKeyName is an out parameter, so WCF returns it in the reply message together
        /// with the string result.
        /// </summary>
        [OperationContract]
        string GetPrintFileDes(string EntityName, string SubFileName, out string PrintTempKeyName);

        [OperationContract]
        string GetManifestUri();

        [OperationContract]
        string GetPrintTemplateUri();

        /// <summary>
        /// A DataTable carries its own schema when serialized, so the columns can differ from call
        /// to call without any change to this contract.
        /// </summary>
        [OperationContract]
        DataTable GetServerAddressState(int employeeID);

        [OperationContract]
        ReportPackInfo GetReportPackInfo(int id);

        [OperationContract]
        DataResponse<ReportInfo> FindReport(ReportFindRequest findRequest);

        [OperationContract]
        DataTable GetDataTable(ReportFindRequest findRequest, out long totalRows);

        /// <summary>
        /// This takes the same request as GetDataTable but returns bytes instead of a DataTable.
        /// Both pass the count back through totalRows.
        /// </summary>
        [OperationContract]
        byte[] GetDataTableAsBytes(ReportFindRequest findRequest, out long totalRows);

        /// <summary>
        /// Filters come as separate strings. dateRange is a single string, so the implementation
        /// fixes its format, unlike GetInOutStockReportByDay, which takes two DateTimes.
        /// </summary>
        [OperationContract]
        DataTable GetInOutStockMainReport(int pageIndex, int pageSize, int employeeID, string nodeName, string depotName, string productName, string productCode, string brandName, string dateRange, out long totalRows);

        /// <summary>
        /// The parameters match GetInOutStockMainReport except for the added isIn flag.
        /// </summary>
        [OperationContract]
        DataTable GetInOutStockReport(int pageIndex, int pageSize, int employeeID, string nodeName, string depotName, string productName, string productCode, string brandName, string dateRange, bool isIn, out long totalRows);

        /// <summary>
        /// This matches GetInOutStockReport except for inOutUnit, which is inserted before
        /// brandName. Positional callers must shift their arguments.
        /// </summary>
        [OperationContract]
        DataTable GetInOutStockReportByUnit(int pageIndex, int pageSize, int employeeID, string nodeName, string depotName, string productName, string productCode, string inOutUnit, string brandName, string dateRange, bool isIn, out long totalRows);

        [OperationContract]
        DataTable GetInOutStockReportByDay(int pageIndex, int pageSize, int employeeID, string nodeName, string depotName, string productName, string productCode, string brandName, DateTime updateTimeFrom, DateTime updateTimeTo, out long totalRows);

        /// <summary>
        /// nodeNames is one string that may name several nodes, and the date bounds are real
        /// DateTime values.
        /// </summary>
        [OperationContract]
        DataTable GetIncomeReport(int pageIndex, int pageSize, int employeeID, string nodeNames, DateTime startDate, DateTime endDate, out long totalRows);

        [OperationContract]
        IList<string> GetUnitList(DateTime dt1, DateTime dt2, int nodeID);

        /// <summary>
        /// startTime is a string here, not a DateTime as in GetIncomeReport.
        /// </summary>
        [OperationContract]
        DataTable GetHistoryStockReport(int pageIndex, int pageSize, int employeeID, string nodeNames, string depotNames, string productName, string productCode, string brandName, string startTime, out long totalRows);
    }
}
