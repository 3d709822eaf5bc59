/*
 * WCF contract for symptom data. CreateAppleSymptoms takes a session object, an employee id, a
 * device type and a serial number and returns a list of symptom-with-detail items. The other
 * operations look records up by id, by find request, by device type or by EEE code.
 */
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.AppleGSX;

namespace TALTARIA.IServices.BaseData
{
    [ServiceContract]
    public interface IAppleSymptomService
    {
        [OperationContract]
        IList<AppleSymptomWithDetailInfo> CreateAppleSymptoms(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string DeviceType, string serialNumber);

        [OperationContract]
        AppleSymptomPackInfo GetAppleSymptomPackInfo(int id);

        [OperationContract]
        DataResponse<AppleSymptomInfo> FindAppleSymptom(AppleSymptomFindRequest findRequest);

        [OperationContract]
        IList<AppleSymptomPackInfo> FindAppleSymptomPackInfos(string DeviceType);

        [OperationContract]
        IList<AppleSymptomWithDetailInfo> FindAppleSymptomsByEEECode(string EEECode);
    }
}
