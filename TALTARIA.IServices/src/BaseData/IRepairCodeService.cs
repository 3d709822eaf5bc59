/*
 * WCF contract for repair codes. It covers create for one record or a list, delete by id, update,
 * a fetch by id that returns RepairCodePackInfo, and a request-based search wrapped in a
 * DataResponse.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IRepairCodeService
    {
        [OperationContract]
        void CreateRepairCode(RepairCodeInfo dto);

        [OperationContract]
        void CreateRepairCodeList(IList<RepairCodeInfo> repairCodeInfos);

        [OperationContract]
        void DeleteRepairCode(int id);

        [OperationContract]
        void UpdateRepairCode(RepairCodeInfo dto);

        [OperationContract]
        RepairCodePackInfo GetRepairCodePackInfo(int id);

        [OperationContract]
        DataResponse<RepairCodeInfo> FindRepairCode(RepairCodeFindRequest findRequest);
    }
}
