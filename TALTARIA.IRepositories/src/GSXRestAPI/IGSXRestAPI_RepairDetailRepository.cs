/*
 * Repository for GSXRestAPI_RepairDetail rows keyed by int, found singly by the string RepairID or
 * the int AcceptID. It also returns two untyped lists, one of updated repair details and one of
 * the details that still need a main in-stock document.
 */
using Infrastructure.Domain;
using TALTARIA.Models.GSXRestAPI;
using System.Collections;

namespace TALTARIA.IRepositories.GSXRestAPI
{
    public interface IGSXRestAPI_RepairDetailRepository : IRepositoryExtra<GSXRestAPI_RepairDetail, int>
    {
        /// <summary>
        /// 获取
        /// </summary>
        GSXRestAPI_RepairDetail GetGSXRestAPI_RepairDetailByRepairID(string RepairID);

        /// <summary>
        /// 获取
        /// </summary>
        GSXRestAPI_RepairDetail GetGSXRestAPI_RepairDetailByAcceptID(int AcceptID);

        /// <summary>
        /// 获取更新的维护单信息
        /// </summary>
        IList GetByUpdatedDetails();

        /// <summary>
        /// 获取需要生成主入库单的维护单
        /// </summary>
        IList GetMainInDetails();
    }
}
