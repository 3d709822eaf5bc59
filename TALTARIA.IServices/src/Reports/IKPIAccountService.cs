/*
 * WCF contract with three report queries. Each takes its own request type and returns DataResponse
 * rows: KPI account, repair detail, and other repairs.
 */
using System.ServiceModel;
using TALTARIA.IServices.DTO;
namespace TALTARIA.IServices.Reports
{
    [ServiceContract]
    public interface IKPIAccountService
    {
        [OperationContract]
        DataResponse<KPIAccountInfo> FindKPIAccount(KPIAccountRequest findRequest);

        [OperationContract]
        DataResponse<KPIRepairInfo> FindKPIRepair(KPIRepairRequest findRequest);

        [OperationContract]
        DataResponse<KPIRepairOtherInfo> FindKPIRepairOther(KPIRepairOtherRequest findRequest);
    }
}
