/*
 * WCF service contract for repair class code records: create one or many, delete by id, update,
 * and read by id, by product code plus damage type, or through a find request. The void operations
 * are not one-way, so callers still block until the server replies or faults.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.AppleGSX;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IAppleRepairClassCodeService
    {
        [OperationContract]
        void CreateAppleRepairClassCode(AppleRepairClassCodeInfo dto);

        [OperationContract]
        void CreateAppleRepairClassCodeList(IList<AppleRepairClassCodeInfo> brandInfos);

        [OperationContract]
        void DeleteAppleRepairClassCode(int id);

        [OperationContract]
        void UpdateAppleRepairClassCode(AppleRepairClassCodeInfo dto);

        [OperationContract]
        AppleRepairClassCodeInfo GetAppleRepairClassCodeInfo(int id);

        [OperationContract]
        IList<AppleRepairClassCodeInfo> GetAppleRepairClassCodeInfoByPName(string ProductCode, string DamageType);

        [OperationContract]
        DataResponse<AppleRepairClassCodeInfo> FindAppleRepairClassCode(AppleRepairClassCodeFindRequest findRequest);
    }
}
