/*
 * WCF contract for acceptance cancellations. Records are created and updated as view objects, with
 * an int result, and are searched, fetched, deleted, approved, cancelled and given a remark.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IAcceptCancellService
    {
        [OperationContract]
        int CreateAcceptCancellationList(AcceptCancellationViewInfo viewInfo);

        [OperationContract]
        DataResponse<AcceptCancellationInfo> FindAcceptCancell(AcceptCancellFindRequest findRequest);

        [OperationContract]
        void DeleteAccept(int id);

        /// <summary>
        /// Takes many press numbers for one node and returns a list of strings.
        /// </summary>
        [OperationContract]
        IList<string> CheckAcceptByProessNo(IList<string> pressNo, int nodeID);

        [OperationContract]
        AcceptCancellationViewInfo GetCancellationPackInfo(int id);

        [OperationContract]
        int UpdateAcceptCancell(AcceptCancellationViewInfo acceptInfos);

        /// <summary>
        /// Approval takes the whole view object, while cancel and delete take only an id.
        /// </summary>
        [OperationContract]
        void ApproveAccept(AcceptCancellationViewInfo dto);

        [OperationContract]
        void CancelAccept(int id);

        [OperationContract]
        void UpdateRemark(AcceptCancellationViewInfo dto);
    }
}
