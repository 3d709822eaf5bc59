/*
 * Defines a WCF contract with one paged search over sales service insure card details.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business {
    [ServiceContract]
    public interface ISalesServiceInsureCardDetailService {
        [OperationContract]
        DataResponse<SalesServiceInsureCardDetailInfo> FindRequest(SalesServiceInsureCardDetailFindRequest findRequest);
    }
}
