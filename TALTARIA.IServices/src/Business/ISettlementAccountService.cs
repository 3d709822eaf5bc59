/*
 * Defines the WCF contract for settlement accounts. It offers freeze and unfreeze from a DTO, a
 * pack by ID, and a single account found by node ID, account ID and account type. It also has
 * searches over accounts and over their in and out detail rows, plus an update of one in-detail
 * row.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business {
    [ServiceContract]
    public interface ISettlementAccountService {
        [OperationContract]
        void FreezeSettlementAccount(SettlementAccountInfo dto);

        [OperationContract]
        void UnFreezeSettlementAccount(SettlementAccountInfo dto);

        [OperationContract]
        SettlementAccountPackInfo GetSettlementAccountPackInfo(int id);

        /// <summary>
        /// An account is identified here by three values at once: NodeID, AccountID and the
        /// AccountType string.
        /// </summary>
        [OperationContract]
        SettlementAccountInfo GetSettlementAccountInfo(int NodeID,int AccountID,string AccountType);

        /// <summary>
        /// Takes the same SettlementAccountDtlFindRequest as the in and out detail searches but
        /// returns a pack type instead of a DataResponse.
        /// </summary>
        [OperationContract]
        SettlementAccountDtlTypePackInfo FindSettlementAccountDtlTypePack(SettlementAccountDtlFindRequest findRequest);
        
        /// <summary>
        /// The result element type is spelled SettlemetAccountViewInfo.
        /// </summary>
        [OperationContract]
        DataResponse<SettlemetAccountViewInfo> FindSettlementAccount(SettlementAccountFindRequest findRequest);

        [OperationContract]
        DataResponse<SettlementAccountOutDtlInfo> FindSettlementAccountOutDtl(SettlementAccountDtlFindRequest findRequest);

        [OperationContract]
        DataResponse<SettlementAccountInDtlInfo> FindSettlementAccountInDtl(SettlementAccountDtlFindRequest findRequest);

        [OperationContract]
        void UpdateSettlementAccountInDtl(SettlementAccountInDtlInfo dto);
    }
}
