/*
 * WCF contract for material refunds. Create takes a pack but update takes a flat
 * MaterialRefundInfo, and get needs both id and nodeID. The same find request can return either
 * DataResponse rows or a byte array.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Stocks
{
    [ServiceContract]
    public interface IMaterialRefundService
    {

        [OperationContract]
        void CreateMaterialRefund(MaterialRefundPackInfo dto);

        [OperationContract]
        void DeleteMaterialRefund(int id);

        [OperationContract]
        void UpdateMaterialRefund(MaterialRefundInfo dto);

        [OperationContract]
        MaterialRefundPackInfo GetMaterialRefundPackInfo(int id, int nodeID);

        [OperationContract]
        DataResponse<MaterialRefundInfo> FindMaterialRefund(MaterialRefundFindRequest findRequest);

        [OperationContract]
        byte[] FindMaterialRefundAsBytes(MaterialRefundFindRequest findRequest);
    }
}
