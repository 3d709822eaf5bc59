/*
 * WCF contract for repair settlement records. Find returns DataResponse rows. Approve, Confirm,
 * MakeInvoice and SendMail each act on a caller-chosen list of those rows and take a modifier
 * name. Delete takes an employee id instead of a name, and imports come as a byte array.
 */
using System.Collections.Generic;
using System.ServiceModel;
using TALTARIA.IServices.DTO;

namespace TALTARIA.IServices.Reports
{
    /// <summary>
    /// 送修完成结算服务接口类
    /// </summary>
    [ServiceContract]
    public interface ISendRepairSettlementService
    {
        [OperationContract]
        DataResponse<SendRepairSettlementInfo> FindSendRepairSettlement(SendRepairSettlementFindRequest findRequest);

        [OperationContract]
        void Approve(IList<SendRepairSettlementInfo> list, string modifier);

        [OperationContract]
        void Confirm(IList<SendRepairSettlementInfo> list, string modifier);

        [OperationContract]
        void MakeInvoice(IList<SendRepairSettlementInfo> list, string modifier);

        [OperationContract]
        void SendMail(IList<SendRepairSettlementInfo> list, string modifier);

        [OperationContract]
        void Delete(IList<SendRepairSettlementInfo> list, int employeeId);

        [OperationContract]
        void ImportSendRepairSettlementByBytes(byte[] SendRepairSettlementInfos);
    }
}
