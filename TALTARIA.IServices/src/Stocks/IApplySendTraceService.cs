/*
 * WCF contract with a single query that returns ApplySendTraceInfo rows for an
 * ApplySendTraceFindRequest.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Stocks
{
    [ServiceContract]
    public interface IApplySendTraceService
    {
        /// <summary>
        /// 厂商退机查询
        /// </summary>
        [OperationContract]
        DataResponse<ApplySendTraceInfo> FindSendTrace(ApplySendTraceFindRequest findRequest);
    }
}
