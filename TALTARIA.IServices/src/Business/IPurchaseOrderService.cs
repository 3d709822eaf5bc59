/*
 * Defines the WCF contract for purchase orders. Create, Approve, InStock and ToFinish take a
 * PurchaseOrderPackInfo, Cancel and the pack lookup work by integer ID, and the find operations
 * return paged DataResponse results.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.Business;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IPurchaseOrderService
    {
        [OperationContract]
        void Create(PurchaseOrderPackInfo dto);

        [OperationContract]
        void Approve(PurchaseOrderPackInfo dto);

        [OperationContract]
        void InStock(PurchaseOrderPackInfo dto);

        /// <summary>
        /// Besides the DTO, the caller passes the user as a plain string.
        /// </summary>
        [OperationContract]
        void ToFinish(PurchaseOrderPackInfo dto,string user);

        [OperationContract]
        void Cancel(int id);

        /// <summary>
        /// Takes both the order ID and a NodeID.
        /// </summary>
        [OperationContract]
        PurchaseOrderPackInfo GetPurchaseOrderPackInfo(int id, int NodeID);

        [OperationContract]
        IEnumerable<PurchasePlanInfo> GetPurchasePlanInfoList(int NodeID);

        [OperationContract]
        DataResponse<PurchaseOrderInfo> FindPurchaseOrder(PurchaseOrderFindRequest findRequest);

        [OperationContract]
        DataResponse<PurchaseOrderInfo> GetWaitInStockPurchaseOrderInfo(PurchaseOrderFindRequest findRequest);

        /// <summary>
        /// WCF returns out parameters in the reply message, so rowCount reaches the client together
        /// with the DataResponse.
        /// </summary>
        [OperationContract]
        DataResponse<PurchaseOrderInfo> GetWaitInStockPurchaseOrderInfoForWeb(PurchaseOrderFindRequest findRequest,out int rowCount);
    }
}
