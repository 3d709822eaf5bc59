/*
 * WCF contract for outbound stock bills. Create and approve each come in two forms that take the
 * same OutBoxStockPackInfo. The plain form returns an int id or nothing, while the Web form
 * returns the OutBoxStockInfo bill. Bills are fetched by id, accept serial number and node, and
 * found as DataResponse rows.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Stocks
{
    [ServiceContract]
    public interface IOutBoxStockService
    {
        #region 出货
        /// <summary>
        /// 创建出货
        /// </summary>
        [OperationContract]
        int CreateOutBoxStock(OutBoxStockPackInfo dto);

        /// <summary>
        /// 创建出货 返回出库单
        /// </summary>
        [OperationContract]
        OutBoxStockInfo CreateOutBoxStockWeb(OutBoxStockPackInfo dto);

        /// <summary>
        /// 更新保存出库单
        /// </summary>
        [OperationContract]
        void UpdateOutStock(OutBoxStockPackInfo dto);

        /// <summary>
        /// 删除保存
        /// </summary>
        [OperationContract]
        void DeleteOutStock(int id);

        /// <summary>
        /// 根据库存ＩＤ获取
        /// </summary> 
        [OperationContract]
        OutBoxStockPackInfo GetOutBoxStockPackInfo(int id, string AcceptSerialNo, int NodeID);

        /// <summary>
        /// 审批  出库审核
        /// </summary>
        [OperationContract]
        void ApproveOutBoxStock(OutBoxStockPackInfo dto);


        /// <summary>
        /// 出库审核 返回出库单
        /// </summary>
        [OperationContract]
        OutBoxStockInfo ApproveOutBoxStockWeb(OutBoxStockPackInfo dto);

        /// <summary>
        /// 获取出库单记录
        /// </summary> 
        [OperationContract]
        DataResponse<OutBoxStockInfo> FindOutBoxStock(OutBoxStockFindRequest findRequest);
        #endregion 
    }
}
