/*
 * Declares the WCF contract for advance receipts: create returns an AdvanceReceiptsInfo, refund
 * and cancel take the whole record and return nothing, and records are read back singly by int id
 * or as a DataResponse built from an AdvanceReceiptsFindRequest.
 */
using System.ServiceModel;
using System.ServiceModel.Web;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IAdvanceReceiptsService
    {
        [OperationContract]
        AdvanceReceiptsInfo CreateAdvanceReceipts(AdvanceReceiptsInfo dto);

        [OperationContract]
        void RefundAdvanceReceipts(AdvanceReceiptsInfo dto);

        [OperationContract]
        void CancelAdvanceReceipts(AdvanceReceiptsInfo dto);

        [OperationContract]
        AdvanceReceiptsInfo GetAdvanceReceiptsInfo(int id);

        [OperationContract]
        DataResponse<AdvanceReceiptsInfo> FindAdvanceReceipts(AdvanceReceiptsFindRequest findRequest);


    }
}
