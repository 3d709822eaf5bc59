using Infrastructure.Domain;
using TALTARIA.Models.Reports;
using System.Collections;
using System.Data;

namespace TALTARIA.IRepositories.Reports
{
    /// <summary>
    /// Runs configured reports.
    /// </summary>
    public interface IReportRepository : IRepositoryExtra<Report, int>
    {
        /// <summary>
        /// 获取查询数据
        /// </summary>
        /// <param name="report">报表实体</param>
        /// <param name="pageIndex">起始的行数</param>
        /// <param name="pageSize">一页的行数</param>
        /// <param name="where">查询条件，需要SQL注入检查</param>
        /// <param name="order">排序语句，需要SQL注入检查</param>
        /// <param name="totalRows">总记录数</param>
        IList GetData(Report report, int groupID, int employeeID, int pageIndex, int pageSize, string where, string order, out long totalRows);


       
          /// <summary>
        /// getDataTable
        /// </summary>
        /// <param name="report">报表实体</param>
        /// <param name="pageIndex">起始的行数</param>
        /// <param name="pageSize">一页的行数</param>
        /// <param name="where">查询条件，需要SQL注入检查</param>
        /// <param name="order">排序语句，需要SQL注入检查</param>
        /// <param name="totalRows">总记录数</param>
        DataTable GetDataTable(Report report, int groupID, int employeeID, int pageIndex, int pageSize, string where, string order, out long totalRows);

        /// <summary>
        /// 获取升级服务数据表
        /// </summary>
        DataTable GetServerAddressState();
    }
}
