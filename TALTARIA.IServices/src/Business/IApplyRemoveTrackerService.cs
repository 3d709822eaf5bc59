/*
 * WCF contract for remove-tracker applications. It offers create and update from a DTO, delete by
 * id, and several lookups that share one find-request type. A batch operation finishes several
 * records in one call.
 */
using System.Collections.Generic;
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IApplyRemoveTrackerService
    {
        [OperationContract]
        void CreateApplyRemoveTracker(DTO.ApplyRemoveTrackerInfo dto);

        [OperationContract]
        void DeleteApplyRemoveTracker(int id);

        [OperationContract]
        void UpdateApplyRemoveTracker(DTO.ApplyRemoveTrackerInfo dto);

        /// <summary>
        /// Takes a list of ids, so several records are finished in one call instead of one call per
        /// id.
        /// </summary>
        [OperationContract]
        void ToFinish(IList<int> ids);

        [OperationContract]
        DTO.ApplyRemoveTrackerInfo GetApplyRemoveTrackerInfo(int id);

        [OperationContract]
        DataResponse<DTO.ApplyRemoveTrackerInfo> FindApplyRemoveTracker(DTO.ApplyRemoveTrackerFindRequest findRequest);

        /// <summary>
        /// Takes the same filter type as FindApplyRemoveTracker and also returns a paged response.
        /// </summary>
        [OperationContract]
        DataResponse<DTO.ApplyRemoveTrackerInfo> GetWaitApplyRemoveTracker(DTO.ApplyRemoveTrackerFindRequest findRequest);

        /// <summary>
        /// Driven by that same filter, but returns a single pack DTO rather than a page.
        /// </summary>
        [OperationContract]
        DTO.StockBrandPackInfo GetWaitApplyBrandAndProductType(DTO.ApplyRemoveTrackerFindRequest findRequest);

        /// <summary>
        /// Takes no filter, unlike the node lookup below, which needs a login node id and a code.
        /// </summary>
        [OperationContract]
        IEnumerable<DTO.NodeInfo> GetAllNodes();

        /// <summary>
        /// 查询拒绝的网点
        /// </summary>
        /// <param name="LoginNodeID"></param>
        /// <param name="code"></param>
        /// <returns></returns>
        [OperationContract]
        IEnumerable<DTO.NodeInfo> GetAllNodeByApply(int LoginNodeID, string code);
    }
}
