/*
 * Defines the WCF contract for recycling bills. Create, Approve and UpdateRecyclingBill take a
 * RecyclingBillInfo, GetRecyclingBillInfo takes an ID and node ID, Cancel takes an ID and a
 * Terminater string, and two operations deal with Kingdee data for a node.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.Business;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IRecyclingBillService
    {
        [OperationContract]
        RecyclingBillInfo Create(RecyclingBillInfo dto);

        [OperationContract]
        RecyclingBillInfo Approve(RecyclingBillInfo dto);

        [OperationContract]
        RecyclingBillPackInfo GetRecyclingBillInfo(int id, int nodeID);

        [OperationContract]
        DataResponse<RecyclingBillInfo> FindRecyclingBill(RecyclingBillFindRequest findRequest);

        [OperationContract]
        RecyclingBillInfo Cancel(int id, string Terminater);

        [OperationContract]
        void UpdateRecyclingBill(RecyclingBillInfo dto);

        [OperationContract]
        kingdeeBaseInfo GetKingdeeBaseInfo(int NodeId);

        /// <summary>
        /// Takes the bill ID, an employee ID, the receivable amount as decimal and three strings,
        /// and answers with a string rather than a typed result.
        /// </summary>
        [OperationContract]
        string CreateKingdeeReceivable(int RecyclingBillId, int employeeId, decimal ReceivablePrice, string PurchaseNum, string settleInfo, string ARCreator);
    }
}
