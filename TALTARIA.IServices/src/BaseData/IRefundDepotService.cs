using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.BaseData
{
    /// <summary>
    /// Refund depot mappings. Only the operations the client's edit form calls.
    /// </summary>
    [ServiceContract]
    public interface IRefundDepotService
    {
        [OperationContract]
        void CreateRefundDepot(RefundDepotInfo dto);

        [OperationContract]
        void DeleteRefundDepot(int id);

        [OperationContract]
        void UpdateRefundDepot(RefundDepotInfo dto);

        [OperationContract]
        RefundDepotPackInfo GetRefundDepotPackInfo(int id);
    }
}
