/*
 * Client for ReportService on the report address, covering report definitions, print template
 * lookups and paged data queries. Create, delete and update each pass a Report access check before
 * the channel call; lookups and queries do not. Every table or list query first sets the channel's
 * OperationTimeout to 1 hour 4 minutes. Because that setting stays on the channel, a later call
 * through the same instance, such as FindReport, also runs under it. Out parameters such as
 * totalRows are filled from the service reply and handed back unchanged.
 */
using TALTARIA.Common.Permissions;
using TALTARIA.IServices.Reports;
using TALTARIA.IServices.DTO;
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.Common.Config;
using TALTARIA.IServices;
using System;
using System.Data;

namespace TALTARIA.ServiceProxy.Reports
{
    public class ReportServiceProxy : ClientBase<IReportService>, IReportService
	{
		private const string serviceName = "ReportService";

		/// <summary>
		/// Uses ReportRemoteAddress plus the service name, unlike the business and
		/// system-management proxies, which use RemoteAddress.
		/// </summary>
		public ReportServiceProxy() : base(serviceName, (ClientConfig.Instance().ReportRemoteAddress + serviceName))
		{
			((ICommunicationObject)Channel).Faulted += new EventHandler(Proxy_Faulted);
		}

		/// <summary>
		/// Takes no action on a fault. The channel stays unusable afterwards, so the proxy has to
		/// be replaced.
		/// </summary>
		private void Proxy_Faulted(object sender, EventArgs e)
		{
		}


		public void CreateReport(ReportPackInfo dto)
		{
			// The Add right is checked first. If CheckAcl throws, CreateReport never reaches the
			// service.
			AccessControllerFactory.CreateAccessController().CheckAcl("Report", "Add");
			Channel.CreateReport(dto);
		}
		
		
		public void DeleteReport(int id)
		{
			AccessControllerFactory.CreateAccessController().CheckAcl("Report", "Delete");
			Channel.DeleteReport(id);
		}
		
		
		public void UpdateReport(ReportPackInfo dto)
		{
			AccessControllerFactory.CreateAccessController().CheckAcl("Report", "Update");
			Channel.UpdateReport(dto);
		}

			
		public ReportPackInfo GetReportPackInfo(int id)
		{
      
			return Channel.GetReportPackInfo(id);
		} 
		
		/// <summary>
		/// PrintTempKeyName is assigned only by the service call, so callers get whatever the
		/// service returned.
		/// </summary>
		public string GetPrintFileDes(string EntityName, string SubFileName, out string PrintTempKeyName)
		{
			return Channel.GetPrintFileDes(EntityName, SubFileName, out PrintTempKeyName);
		}

		public string GetManifestUri()
		{
			return Channel.GetManifestUri();
		}

		public string GetPrintTemplateUri()
		{
			return Channel.GetPrintTemplateUri();
		}
			
		public DataResponse<ReportInfo> FindReport(ReportFindRequest findRequest)
		{
      
			return Channel.FindReport(findRequest);
		}

        public DataTable GetServerAddressState(int employeeID)
        {
            // new TimeSpan(1, 0, 240) is hours, minutes, seconds. The 240 seconds roll over into 4
            // minutes, so the limit is 01:04:00.
            InnerChannel.OperationTimeout = new TimeSpan(1, 0, 240);
            return Channel.GetServerAddressState(employeeID);
        }
        /// <summary>
        /// Returns a DataTable, while GetDataTableAsBytes takes the same request type and returns a
        /// byte array. Both report totalRows through the out parameter.
        /// </summary>
        public DataTable GetDataTable(ReportFindRequest findRequest, out long totalRows)
        {
            InnerChannel.OperationTimeout = new TimeSpan(1, 0, 240);

            return Channel.GetDataTable(findRequest, out totalRows);
        }

        public byte[] GetDataTableAsBytes(ReportFindRequest findRequest, out long totalRows)
        {
            InnerChannel.OperationTimeout = new TimeSpan(1, 0, 240);

            return Channel.GetDataTableAsBytes(findRequest, out totalRows);
        }

        /// <summary>
        /// pageIndex and pageSize are passed through unchanged. This proxy does not decide whether
        /// pages count from zero or one.
        /// </summary>
        public DataTable GetInOutStockMainReport(
            int pageIndex,
            int pageSize,
            int employeeID,
            string nodeName,
            string depotName,
            string productName,
            string productCode,
            string brandName,
            string dateRange,
            out long totalRows
            )
        {
            InnerChannel.OperationTimeout = new TimeSpan(1, 0, 240);
            return Channel.GetInOutStockMainReport(pageIndex, pageSize, employeeID, nodeName, depotName, productName, productCode, brandName, dateRange, out totalRows);
        }

        /// <summary>
        /// Takes the same filters as GetInOutStockMainReport plus isIn. All arguments are
        /// positional and several are strings, so a swapped pair would compile and go to the
        /// service unnoticed.
        /// </summary>
        public DataTable GetInOutStockReport(
            int pageIndex,
            int pageSize,
            int employeeID,
            string nodeName,
            string depotName,
            string productName,
            string productCode,
            string brandName,
            string dateRange,
            bool isIn,
            out long totalRows)
        {
            InnerChannel.OperationTimeout = new TimeSpan(1, 0, 240);
            return Channel.GetInOutStockReport(pageIndex, pageSize, employeeID, nodeName, depotName, productName, productCode, brandName, dateRange, isIn, out totalRows);
        }
        /// <summary>
        /// Here inOutUnit sits between productCode and brandName, unlike in the other stock
        /// reports. An argument list copied from them would misplace strings without a compile
        /// error.
        /// </summary>
        public DataTable GetInOutStockReportByUnit(
            int pageIndex,
            int pageSize,
            int employeeID,
            string nodeName,
            string depotName,
            string productName,
            string productCode,
            string inOutUnit,
            string brandName,
            string dateRange,
            bool isIn,
            out long totalRows)
        {
            InnerChannel.OperationTimeout = new TimeSpan(1, 0, 240);
            return Channel.GetInOutStockReportByUnit(pageIndex, pageSize, employeeID, nodeName, depotName, productName, productCode, inOutUnit, brandName, dateRange, isIn, out totalRows);
        }

        /// <summary>
        /// Takes a DateTime range instead of the dateRange string used by the other stock reports.
        /// </summary>
        public DataTable GetInOutStockReportByDay(
            int pageIndex,
            int pageSize,
            int employeeID,
            string nodeName,
            string depotName,
            string productName,
            string productCode,
            string brandName,
            DateTime updateTimeFrom,
            DateTime updateTimeTo,
            out long totalRows)
        {
            InnerChannel.OperationTimeout = new TimeSpan(1, 0, 240);
            return Channel.GetInOutStockReportByDay(pageIndex, pageSize, employeeID, nodeName, depotName, productName, productCode, brandName, updateTimeFrom, updateTimeTo, out totalRows);
        }


        public DataTable GetIncomeReport(
            int pageIndex,
            int pageSize,
            int employeeID,
            string nodeNames,
            DateTime startDate,
            DateTime endDate,
            out long totalRows)
        {
            InnerChannel.OperationTimeout = new TimeSpan(1, 0, 240);
            return Channel.GetIncomeReport(pageIndex, pageSize, employeeID, nodeNames, startDate, endDate, out totalRows);
        }

        /// <summary>
        /// Not paged and has no totalRows, yet it still raises the timeout like the table queries.
        /// </summary>
        public IList<string> GetUnitList(DateTime dt1, DateTime dt2, int nodeID)
        {
            InnerChannel.OperationTimeout = new TimeSpan(1, 0, 240);
            return Channel.GetUnitList(dt1, dt2, nodeID);
        }

        public DataTable GetHistoryStockReport(
            int pageIndex,
            int pageSize,
            int employeeID,
            string nodeNames,
            string depotNames,
            string productName,
            string productCode,
            string brandName,
            string startTime,
            out long totalRows)
        {
            InnerChannel.OperationTimeout = new TimeSpan(1, 0, 240);
            return Channel.GetHistoryStockReport(pageIndex, pageSize, employeeID, nodeNames, depotNames, productName, productCode, brandName, startTime, out totalRows);
        }
    }
}
