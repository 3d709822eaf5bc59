/*
 * WCF contract for deposit receipts. Create returns a DTO, and refund and cancel take a whole DTO
 * rather than an id. Lookups go by id, by accept serial number or by paged search.
 */
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IDepositReceiptService
    {
        [OperationContract]
        DTO.DepositReceiptInfo CreateDepositReceipt(DTO.DepositReceiptInfo dto);

        [OperationContract]
        void RefundDepositReceipt(DTO.DepositReceiptInfo dto);

        [OperationContract]
        void CancelDepositReceipt(DTO.DepositReceiptInfo dto);

        [OperationContract]
        DTO.DepositReceiptInfo GetDepositReceiptInfo(int id);

        /// <summary>
        /// The lookup key here is the accept serial number, not the receipt id.
        /// </summary>
        [OperationContract]
        DTO.DepositReceiptInfo GetDepositReceiptInfoByAcceptSerialNo(string acceptNo);

        [OperationContract]
        DataResponse<DTO.DepositReceiptInfo> FindDepositReceipt(DTO.DepositReceiptFindRequest findRequest);
    }
}
