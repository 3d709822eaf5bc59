/*
 * WCF contract for repair settlement types. It covers create for one record or a list, delete by
 * id, update, a fetch by id that returns the plain info type, and a request-based search.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IRepairSettlementTypeService
    {
        [OperationContract]
        void CreateRepairSettlementType(RepairSettlementTypeInfo dto);

        /// <summary>
        /// Takes the whole list in a single call.
        /// </summary>
        [OperationContract]
        void CreateRepairSettlementTypeList(IList<RepairSettlementTypeInfo> RepairSettlementTypeInfos);

        [OperationContract]
        void DeleteRepairSettlementType(int id);

        [OperationContract]
        void UpdateRepairSettlementType(RepairSettlementTypeInfo dto);

        [OperationContract]
        RepairSettlementTypeInfo GetRepairSettlementTypeInfo(int id);

        [OperationContract]
        DataResponse<RepairSettlementTypeInfo> FindRepairSettlementType(RepairSettlementTypeFindRequest findRequest);
    }
}
