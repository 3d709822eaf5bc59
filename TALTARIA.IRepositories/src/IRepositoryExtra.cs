using System.Collections.Generic;
using Infrastructure.Domain;
using Infrastructure.Querying;

namespace TALTARIA.IRepositories
{
    /// <summary>
    /// 自定义Repository接口
    /// </summary>
    public partial interface IRepositoryExtra<T, TId> : IRepository<T, TId>
    {
        /// <summary>
        /// 查询带"结点权限控制"实体列表
        /// </summary>
        /// <param name="query"></param>
        /// <param name="IsView"></param>
        /// <param name="IsLinkNode"></param>
        /// <param name="EmployeeID"></param>
        /// <returns></returns>
        IEnumerable<T> FindByQueryWithNode(Query query, bool IsView, bool IsLinkNode, int EmployeeID);
        /// <summary>
        /// 查询带"结点权限控制"实体分页列表
        /// </summary>
        /// <param name="query"></param>
        /// <param name="pageIndex"></param>
        /// <param name="pageSize"></param>
        /// <param name="totalRows"></param>
        /// <param name="IsView"></param>
        /// <param name="IsLinkNode"></param>
        /// <param name="EmployeeID"></param>
        /// <returns></returns>
        IEnumerable<T> FindByQueryPageWithNode(Query query, int pageIndex, int pageSize, out int totalRows, bool IsView, bool IsLinkNode, int EmployeeID);
    }
}
