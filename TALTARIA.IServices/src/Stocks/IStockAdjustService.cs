/*
 * Declares the WCF contract for stock adjustment documents. Create and Approve pass the whole
 * StockAdjustPackInfo, and Create returns an int, while Cancel needs only the document ID. Reads
 * fetch one document by ID and node, or page through matches with a find request.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using Infrastructure;

namespace TALTARIA.IServices.Stocks
{
    [ServiceContract]
    public interface IStockAdjustService
    {
        /// <summary>
        /// 调整
        /// </summary>
        [OperationContract]
        int Create(StockAdjustPackInfo dto);



        /// <summary>
        /// 批准调整
        /// </summary>
        [OperationContract]
        void Approve(StockAdjustPackInfo dto);  


        /// <summary>
        /// 取消调整
        /// </summary>
        [OperationContract]
        void Cancel(int id);


        #region 调帐查询

        /// <summary>
        /// 获取调帐单PackInfo
        /// </summary>
        [OperationContract]
        StockAdjustPackInfo GetStockAdjustPackInfo(int id, int nodeID);


        /// <summary>
        /// 查询调帐单
        /// </summary>
        [OperationContract]
        DataResponse<StockAdjustViewInfo> FindStockAdjust(StockAdjustFindRequest findRequest);

        #endregion
    }
}
