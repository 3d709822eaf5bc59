/*
 * Defines the WCF contract for retail sales. Create, Approve and OutStock take a RetailPackInfo
 * and return the RetailInfo. Other operations load, print, search, cancel and update a sale,
 * update its detail IMEIs, look it up by serial number, and read Kingdee data or create a Kingdee
 * receivable.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.Business;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IRetailService
    {
        [OperationContract]
        RetailInfo Create(RetailPackInfo dto);

        [OperationContract]
        RetailInfo Approve(RetailPackInfo dto);

        [OperationContract]
        RetailInfo OutStock(RetailPackInfo dto);

        /// <summary>
        /// Loading the pack takes a nodeID besides the retail ID, while GetRetailPringInfo takes
        /// only the ID.
        /// </summary>
        [OperationContract]
        RetailPackInfo GetRetailPackInfo(int id, int nodeID);

        [OperationContract]
        RetailPrintInfo GetRetailPringInfo(int id);

        [OperationContract]
        DataResponse<RetailInfo> FindRetail(RetailFindRequest findRequest);

        /// <summary>
        /// Takes the same RetailFindRequest as FindRetail but returns raw bytes instead of a
        /// DataResponse. The byte layout is set by the implementation, so client and service must
        /// agree on it.
        /// </summary>
        [OperationContract]
        byte[] FindRetailAsBytes(RetailFindRequest findRequest);

        [OperationContract]
        RetailInfo Cancel(int id);

        [OperationContract]
        void UpdateVipFeeInfo(int id, decimal vipFee, string vipType);

        [OperationContract]
        void UpdateRetail(RetailPackInfo dto);

        /// <summary>
        /// The detail rows and the retail ID arrive together in one request.
        /// </summary>
        [OperationContract]
        void UpdateRetailIMEI(IEnumerable<RetailDetailInfo> detailInfo, int id);

        [OperationContract]
        RetailInfo GetRetailInfoBySerialNo(string serialNo);

        [OperationContract]
        kingdeeBaseInfo GetKingdeeBaseInfo(int NodeId);

        [OperationContract]
        string CreateKingdeeReceivable(int retailId, int employeeId, decimal ReceivablePrice, string PurchaseNum, string settleInfo, string ARCreator);
    }
}
