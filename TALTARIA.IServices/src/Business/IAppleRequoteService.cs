/*
 * WCF service contract for requotes: clients fetch one pack by id or a page of matches, then send
 * a part fee, service fee and total to the customer.
 */
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IAppleRequoteService
    {
        [OperationContract]
        DTO.AppleRequotePackInfo GetAppleRequotePackInfo(int id);

        [OperationContract]
        DataResponse<DTO.AppleRequoteInfo> FindAppleRequote(DTO.AppleRequoteFindRequest findRequest);

        [OperationContract]
        void SendRequoteToCustomer(int id, decimal PartFee, decimal ServiceFee, decimal RequoteTotal);
    }
}
