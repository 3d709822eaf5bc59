/*
 * WCF contract for forward records: create and update take a pack DTO and return an int, while
 * delete and the pack lookup go by id.
 */
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IForWardService
    {
        [OperationContract]
        DataResponse<DTO.Business.ForWardInfo> FindForWard(DTO.Business.ForWardFindRequest findRequest);

        [OperationContract]
        DTO.Business.ForWardPackInfo GetForWardPackInfo(int id);

        [OperationContract]
        int CreateForWard(DTO.Business.ForWardPackInfo dto);

        [OperationContract]
        int UpdateForWard(DTO.Business.ForWardPackInfo dto);

        [OperationContract]
        void DeleteForWard(int id);
    }
}
