/*
 * WCF contract for material lack records: create, update, delete by id, get as a pack, and find as
 * rows. It also offers a stock balance lookup by node and product.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Stocks
{
    [ServiceContract]
    public interface IMaterialLackService
    {
        [OperationContract]
        void CreateMaterialLack(MaterialLackInfo dto);

        [OperationContract]
        void DeleteMaterialLack(int id);

        [OperationContract]
        void UpdateMaterialLack(MaterialLackInfo dto);

        [OperationContract]
        MaterialLackPackInfo GetMaterialLackPackInfo(int id);
    
        [OperationContract]
        DataResponse<MaterialLackInfo> FindMaterialLack(MaterialLackFindRequest findRequest);
        /// <summary>
        /// WCF serializes an IEnumerable as a finished sequence, so the client receives a full
        /// list, not a deferred query.
        /// </summary>
        [OperationContract]
        IEnumerable<StockBalanceInfo> GetStockBalance(int nodeID, int productID);
    }
}
