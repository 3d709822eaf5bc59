/*
 * WCF contract pairing a paged escalation search with a requote send whose signature matches the
 * one on IAppleRequoteService.
 */
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IGSXRestAPI_EscalationService
    {
        [OperationContract]
        DataResponse<DTO.GSXRestAPI.GSXRestAPI_EscalationInfo> FindGSXRestAPI_Escalation(DTO.GSXRestAPI.GSXRestAPI_EscalationFindRequest findRequest);

        [OperationContract]
        void SendRequoteToCustomer(int id, decimal PartFee, decimal ServiceFee, decimal RequoteTotal);
    }
}
