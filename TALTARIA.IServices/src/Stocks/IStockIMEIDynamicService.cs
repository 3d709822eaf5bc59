/*
 * Declares a WCF contract whose only operation returns pages of StockIMEIDynamicInfo rows matching
 * a StockIMEIDynamicFindRequest.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using Infrastructure;

namespace TALTARIA.IServices.Stocks
{
    [ServiceContract]
    public interface IStockIMEIDynamicService
    {
        /// <summary>
        /// 查询串号库存流水
        /// </summary>
        [OperationContract]
        DataResponse<StockIMEIDynamicInfo> FindStockIMEIDynamicInfo(StockIMEIDynamicFindRequest findRequest);
    }
}
