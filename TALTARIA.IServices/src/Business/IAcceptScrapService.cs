/*
 * WCF contract for scrapped acceptances. It checks press numbers per node, creates records with an
 * int result, updates, searches, fetches, approves and edits detail remarks.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IAcceptScrapService
    {
        [OperationContract]
        IList<string> CheckAcceptByProessNo(IList<string> pressNos, int nodeID);

        [OperationContract]
        int CreateAcceptScrap(AcceptScarpPackInfo dto);

        [OperationContract]
        void UpdateAcceptScrap(AcceptScarpPackInfo dto);

        [OperationContract]
        DataResponse<AcceptScrapInfo> FindAcceptScrap(AcceptScrapFindRequest findRequest);

        /// <summary>
        /// Despite its name, this returns AcceptScarpPackInfo for an id.
        /// </summary>
        [OperationContract]
        AcceptScarpPackInfo GetAcceptDiscardInfo(int id);

        [OperationContract]
        void ApproveScrapAccept(AcceptScarpPackInfo dto);

        /// <summary>
        /// Updates remarks on the detail lines of the pack it is given.
        /// </summary>
        [OperationContract]
        void UpdateDtlRemark(AcceptScarpPackInfo dto);
    }
}
