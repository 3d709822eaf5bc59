/*
 * Declares a WCF contract whose only operation returns pages of StockDynamicBatchInfo rows
 * matching a StockDynamicBatchFindRequest.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using Infrastructure;

namespace TALTARIA.IServices.Stocks
{
    [ServiceContract]
    public interface IStockDynamicBatchService
    {
        /// <summary>
        /// 查询库存流水
        /// </summary>
        [OperationContract]
        DataResponse<StockDynamicBatchInfo> FindStockDynamicBatchInfo(StockDynamicBatchFindRequest findRequest);
    }
}
