/*
 * Defines the WCF contract for KBB test bills. CreateOrUpdate and Approve take a
 * KBBTestBillPackInfo and return an int, and GetKBBTestBillPackInfo loads a bill by ID. The
 * appeal, deduction, upload and reply operations act on a bill picked by its integer ID.
 */
using System.Collections.Generic;
using System.ServiceModel;

using TALTARIA.IServices.DTO.Business;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IKBBTestBillService
    {
        [OperationContract]
        int CreateOrUpdate(KBBTestBillPackInfo dto);

        [OperationContract]
        int Approve(KBBTestBillPackInfo dto);

        [OperationContract]
        KBBTestBillPackInfo GetKBBTestBillPackInfo(int id);

        [OperationContract]
        DataResponse<KBBTestBillInfo> FindKBBTestBill(KBBTestBillFindRequest findRequest);

        [OperationContract]
        void Appeal(int ID, string AppealReason);

        [OperationContract]
        void GSXDeduction(int ID, decimal GSXDeductionTotal);

        /// <summary>
        /// The file data and the bill ID arrive together in one request, so the binding's message
        /// size limit applies to the whole batch.
        /// </summary>
        [OperationContract]
        void UploadFile(IEnumerable<FileUploadData> request, int ID);

        [OperationContract]
        void AppealReply(int ID, string AppealOperator, bool AppealResult, string AppealReply);

        /// <summary>
        /// Takes one ReturnShippingNum with a list of GNumber strings and a NodeID in a single
        /// call.
        /// </summary>
        [OperationContract]
        void ImportKBBReturnShipping(string ReturnShippingNum, IList<string> GNumberList,int NodeID);

    }
}
