/*
 * Declares a WCF contract whose only operation returns pages of StockDynamicInfo rows matching a
 * StockDynamicFindRequest.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using Infrastructure;

namespace TALTARIA.IServices.Stocks
{
    [ServiceContract]
    public interface IStockDynamicService
    {
        /// <summary>
        /// 查询库存流水
        /// </summary>
        [OperationContract]
        DataResponse<StockDynamicInfo> FindStockDynamicInfo(StockDynamicFindRequest findRequest);
    }
}
