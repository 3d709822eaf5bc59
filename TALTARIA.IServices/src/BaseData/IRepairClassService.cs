/*
 * WCF contract for repair classes. It covers create for one record or a list, delete by id,
 * update, a fetch by id that returns the pack type, and a request-based search wrapped in a
 * DataResponse.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IRepairClassService
    {
        [OperationContract]
        void CreateRepairClass(RepairClassInfo dto);

        [OperationContract]
        void CreateRepairClassList(IList<RepairClassInfo> repairClassInfos);

        [OperationContract]
        void DeleteRepairClass(int id);

        [OperationContract]
        void UpdateRepairClass(RepairClassInfo dto);

        [OperationContract]
        RepairClassPackInfo GetRepairClassPackInfo(int id);

        [OperationContract]
        DataResponse<RepairClassInfo> FindRepairClass(RepairClassFindRequest findRequest);
    }
}
