/*
 * Repository for OutStock documents keyed by int. It has lookups by serial number, by receiver and
 * node, by accept serial number for lent-out stock, and by out-box serial number. It also offers
 * detail-line reads, a lend-out check and listing reports over a date range.
 */
using Infrastructure.Domain;
using TALTARIA.Models.Stocks;
using System.Collections;
using System.Collections.Generic;

namespace TALTARIA.IRepositories.Stocks
{
    public interface IOutStockRepository : IRepositoryExtra<OutStock, int>
    {
        OutStock FindLendOutByAcceptSerialNo(string AcceptSerialNo, int NodeID);

        /// <summary>
        /// 新增查询出库单列表
        /// </summary>
        OutStock FindBySerialNo(string SerialNo);

        /// <summary>
        /// 新增根据签收人查询出库单列表
        /// </summary>
        OutStock FindBySeralReceive(string SerialNo,int ReceiveID,int NodeID);

        IList<OutStock> FindByReceive(int ReceiveID, int NodeID);


        /// <summary>
        /// 新增根据出库单ID查询对应的出库明细列表
        /// </summary>
        IList<OutStockDtl> GetOutStockDtlInfoList(int outStockID);

        /// <summary>
        /// 出库
        /// </summary>
        IList<OutStockDtl> GetWaitOutStockDtlList(string SerialNo, int ProductID);


        /// <summary>
        /// 新增根据出库单详细ID查询对应的出库单详细
        /// </summary>
        OutStockDtl FindOutStockDtlByID(int outStockDtlID);

        /// <summary>
        /// Because employeeId is an out parameter, the implementation must assign it on every
        /// normal return, including when the result is false.
        /// </summary>
        bool IsLendOut(int NodeID, string acceptNo, out int employeeId);

        event PrepareOutStockQueryEvent PrepareQuery;

        IList<OutStock> FindByOutBoxSerialNo(string outBoxSerialNo);

        /// <summary>
        /// 查询出库列表
        /// </summary>
        IList GetOutStockList(string startDate, string endDate);

        /// <summary>
        /// Fills two out lists for one out-stock instead of returning a value, in the same shape as
        /// the change-depot and refund detail reads.
        /// </summary>
        void GetOutStockDetail(int outStockID, out IList BrandAndType, out IList DetailBrandList);
    }
}
