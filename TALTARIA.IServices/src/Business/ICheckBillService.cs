using TALTARIA.IServices.DTO.Business;
using System.ServiceModel;

namespace TALTARIA.IServices.Business
{
    /// <summary>
    /// Service contract for purchase inspection bills.
    /// </summary>
    [ServiceContract]
    public interface ICheckBillService
    {
        /// <summary>
        /// 采购列表
        /// </summary>
        /// <param name="findRequest"></param>
        /// <returns></returns>
        [OperationContract]
        DataResponse<CheckBillInfo> FindCheckBill(CheckBillFindRequest findRequest);

        /// <summary>
        /// 根据ID查找采购单
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        [OperationContract]
        CheckBillInfo FindByID(int id);

        /// <summary>
        /// 根据细节查找查找采购单
        /// </summary>
        /// <param name="CheckBillNo"></param>
        /// <returns></returns>
        [OperationContract]
        CheckBillInfo FindByNo(string CheckBillNo);

        /// <summary>
        /// 创建基于易寄计价的采购验收单
        /// </summary>
        /// <param name="checkBillInfo"></param>
        /// <param name="dtoStatementInfo"></param>
        /// <returns></returns>
        [OperationContract]
        string SaveCheck(CheckBillInfo checkBillInfo, DTO.StatementInfo dtoStatementInfo);

        /// <summary>
        /// Updates only the outbound logistics company and number of the bill with this id.
        /// </summary>
        [OperationContract]
        string Save(int id, string ToLogisticsCompany, string ToLogisticsNo);    

        /// <summary>
        /// 验收单直接验收
        /// </summary>
        /// <param name="checkBillInfo"></param>
        /// <returns></returns>
        [OperationContract]
        string SaveAccept(CheckBillInfo checkBillInfo);

        /// <summary>
        /// Takes the whole bill, like SaveAccept, and returns a string result.
        /// </summary>
        [OperationContract]
        string SaveGo(CheckBillInfo checkBillInfo);

        /// <summary>
        /// Takes the whole bill together with a separate payment reference number.
        /// </summary>
        [OperationContract]
        string Pay(CheckBillInfo checkBillInfo,string wxNo);
        /// <summary>
        /// 验收单评价
        /// </summary>
        /// <param name="CheckBillID"></param>
        /// <param name="CheckEvaluate"></param>
        /// <param name="CheckeGrade"></param>
        /// <returns></returns>
        [OperationContract]
        string SetGradeCheckBill(int CheckBillID, string CheckEvaluate, int CheckeGrade);

        /// <summary>
        /// 修改采购单
        /// </summary>
        /// <param name="CheckBillID"></param>
        /// <param name="IsRepair"></param>
        /// <param name="LogisticsCompany"></param>
        /// <param name="LogisticsNo"></param>
        /// <param name="NodeName"></param>
        /// <param name="Note"></param>
        /// <param name="NodeID"></param>
        /// <param name="CheckBillDetailIDs"></param>
        /// <returns></returns>
        [OperationContract]
        string UpdateCheckBill(int CheckBillID,bool IsRepair, string LogisticsCompany, string LogisticsNo,string NodeName, string Note, int NodeID, int[] CheckBillDetailIDs);

        /// <summary>
        /// 创建采购单
        /// </summary>
        /// <param name="Filler"></param>
        /// <param name="DealerID"></param>
        /// <param name="IsRepair"></param>
        /// <param name="LogisticsCompany"></param>
        /// <param name="LogisticsNo"></param>
        /// <param name="NodeName"></param>
        /// <param name="Note"></param>
        /// <param name="NodeID"></param>
        /// <param name="CheckBillDetailIDs"></param>
        /// <returns></returns>
        [OperationContract]
        string AddCheckBill(string Filler, int DealerID, bool IsRepair, string LogisticsCompany, string LogisticsNo, string NodeName, string Note, int NodeID,int[] CheckBillDetailIDs);

    }
}
