/*
 * WCF contract for material requests. Creation takes a MaterialRequestPackInfo and returns the
 * created MaterialRequestInfo, while update takes the flat info. For a node and accept number, a
 * caller can fetch accepts with stock balances as MaterialRequestPackInfo1 or as bytes, or the
 * accepts alone as an IList.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Stocks
{
    [ServiceContract]
    public interface IMaterialRequestService
    {
        [OperationContract]
        MaterialRequestInfo CreateMaterialRequest(MaterialRequestPackInfo dto);

        [OperationContract]
        void DeleteMaterialRequest(int id);

        [OperationContract]
        void UpdateMaterialRequest(MaterialRequestInfo dto);

        [OperationContract]
        MaterialRequestPackInfo GetMaterialRequestPackInfo(int id);

        /// <summary>
        /// 打印用类不要用 用GetMaterialRequestPackInfo
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract]
        MaterialRequestPrintPackInfo GetMaterialRequestPrintPackInfo(int id);

        [OperationContract]
        DataResponse<MaterialRequestInfo> FindMaterialRequest(MaterialRequestFindRequest findRequest);

        /// <summary>
        /// GetAcceptsAndStockBalancesAsBytes takes the same nodeID and acceptNo and returns bytes
        /// instead of the typed pack.
        /// </summary>
        [OperationContract]
        MaterialRequestPackInfo1 GetAcceptsAndStockBalances(int nodeID,string acceptNo);

        [OperationContract]
        IList<AcceptInfo> GetAcceptsForMaterialRequest(int nodeID, string acceptNo);
        
        [OperationContract]
        byte[] GetAcceptsAndStockBalancesAsBytes(int nodeID, string acceptNo);

        /// <summary>
        /// This is the byte-array counterpart of FindMaterialRequest and takes the same request
        /// type.
        /// </summary>
        [OperationContract]
        byte[] FindMaterialRequestAsBytes(MaterialRequestFindRequest findRequest);
    }
}
