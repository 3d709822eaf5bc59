/*
 * Defines the WCF contract for settlement slips. It covers create, update, approve, lookup by ID
 * and two searches over the same find request.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business {
    [ServiceContract]
    public interface ISettlementSlipService {
        [OperationContract]
        SettlementSlipInfo Create(SettlementSlipInfo dto);

        [OperationContract]
        void Update(SettlementSlipInfo dto);

        [OperationContract]
        SettlementSlipInfo Approve(SettlementSlipInfo dto);

        /// <summary>
        /// Both searches take a SettlementSlipFindRequest; this one returns view rows,
        /// FindSettlementSlipList returns SettlementSlipInfo.
        /// </summary>
        [OperationContract]
        DataResponse<SettlementSlipViewInfo> FindSettlementSlip(SettlementSlipFindRequest findRequest);

        [OperationContract]
        DataResponse<SettlementSlipInfo> FindSettlementSlipList(SettlementSlipFindRequest findRequest);

        [OperationContract]
        SettlementSlipInfo FindById(int id);
    }

}
