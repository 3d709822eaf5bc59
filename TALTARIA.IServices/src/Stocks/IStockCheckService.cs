/*
 * Declares the WCF contract for stock checks. A StockCheckDetailFindRequest identifies the check
 * when saving counted details, reading the pack back, exporting it as bytes and saving counts from
 * bytes, while Approve takes the pack itself. A year-month string and a node ID key two further
 * calls: one producing adjustments and one returning difference details. The format of that string
 * is set by the implementation.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using Infrastructure;

namespace TALTARIA.IServices.Stocks
{
    [ServiceContract]
    public interface IStockCheckService
    {
        #region 主单维护

        /// <summary>
        /// 创建盘库单
        /// </summary>
        [OperationContract]
        StockCheckPackInfo UpdateStockCheck(StockCheckDetailFindRequest findRequest, IEnumerable<StockCheckDetailInfo> stockCheckDetailInfos);
                             

        /// <summary>
        /// 批准盘库
        /// </summary>
        [OperationContract]
        void Approve(StockCheckPackInfo dto);


        /// <summary>
        /// 获取盘库单PackInfo
        /// </summary>
        [OperationContract]
        StockCheckPackInfo GetStockCheckPackInfo(StockCheckDetailFindRequest findRequest);

        #endregion

        #region 查询

        /// <summary>
        /// 查询盘库单
        /// </summary>
        [OperationContract]
        DataResponse<StockCheckInfo> FindStockCheck(StockCheckFindRequest findRequest);

        #endregion

        #region 序列化为byte数组传输

        /// <summary>
        /// Returns bytes with no schema in the contract, and UpdateListAsBytes likewise accepts raw
        /// bytes. Any exchange through them depends on a format agreed between caller and
        /// implementation.
        /// </summary>
        [OperationContract]
        byte[] GetDataTableAsBytes(StockCheckDetailFindRequest findRequest);
        #endregion

        #region  盘点审核分解
        /// <summary>
        /// 自动生成调整单
        /// </summary>
        [OperationContract]
        void FindStockAdjustByYearMonth(string yearMonth, int nodeID);

        /// <summary>
        /// Takes only the check ID and returns nothing, unlike FindStockAdjustByYearMonth beside
        /// it, which is keyed by year-month and node.
        /// </summary>
        [OperationContract]
        void UpdateStockCheckByID(int id);
        #endregion

        #region   盘点审核
        /// <summary>
        /// 修改盘库数量
        /// </summary>
        [OperationContract]
        void UpdateStockCheckNum(int id,IList<StockCheckDetailInfo> detailList);

        /// <summary>
        /// 获取账存盘点差异数据
        /// </summary>
        [OperationContract]
        IEnumerable<StockCheckDetailInfo> GetDifferenceStockCheckDetail(string yearMonth, int nodeID);

        /// <summary>
        /// 修改盘库数量
        /// </summary>
        [OperationContract]
        StockCheckPackInfo UpdateListAsBytes(StockCheckDetailFindRequest findRequest, byte[] list);

        #endregion
    }
}
