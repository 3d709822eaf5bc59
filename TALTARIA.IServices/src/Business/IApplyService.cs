/*
 * WCF contract for applications: Save, Create and Approve each take a pack DTO and return the
 * resulting ApplyInfo, while Cancel needs only the id.
 */
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IApplyService
    {
        [OperationContract]
        DTO.ApplyInfo Save(DTO.ApplyPackInfo dto);

        [OperationContract]
        DTO.ApplyInfo Create(DTO.ApplyPackInfo dto);

        [OperationContract]
        DTO.ApplyInfo Approve(DTO.ApplyPackInfo dto);

        [OperationContract]
        DTO.ApplyInfo Cancel(int id);

        /// <summary>
        /// Needs a node id as well as the record id.
        /// </summary>
        [OperationContract]
        DTO.ApplyPackInfo GetApplyPackInfo(int nodeID, int id);

        [OperationContract]
        DataResponse<DTO.ApplyInfo> FindApply(DTO.ApplyFindRequest findRequest);
    }
}
