/*
 * WCF contract for discarded acceptances. It covers create, fetch by id and a request-based search
 * wrapped in a DataResponse.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IAcceptDiscardService
    {
        [OperationContract]
        void CreateAcceptDiscard(AcceptDiscardInfo acceptDiscardInfo);

        [OperationContract]
        AcceptDiscardInfo GetAcceptDiscardInfo(int id);

        [OperationContract]
        DataResponse<AcceptDiscardInfo> FindAcceptDiscard(AcceptDiscardFindRequest findRequest);
    }
}
