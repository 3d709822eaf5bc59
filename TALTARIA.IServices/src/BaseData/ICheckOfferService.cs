/*
 * WCF contract for check offer records with a filtered search and string-returning delete, create
 * and edit operations.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.BaseData;
namespace TALTARIA.IServices.BaseData
{
	[ServiceContract]
    public interface ICheckOfferService
    {
        [OperationContract]
        DataResponse<CheckOfferInfo> FindCheckOffer(CheckOfferFindRequest findRequest);

        [OperationContract]
        string Delete(int id);

        [OperationContract]
        string Create(CheckOfferInfo dto);

        [OperationContract]
        string Edit(CheckOfferInfo dto);
    }
}
