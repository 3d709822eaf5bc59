/*
 * Declares the WCF contract for general escalations. GetSession returns an
 * AppleGSX.AppleSessonInfo that the create, update, details and summary calls take along with the
 * employee id. FindAppleGeneralEscalation instead searches by an AppleGeneralEscalationFindRequest
 * alone and returns a DataResponse.
 */
using TALTARIA.IServices.DTO;
using System;
using System.ServiceModel;
using System.ServiceModel.Web;
using AppleGSX = TALTARIA.IServices.DTO.AppleGSX;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IAppleGeneralEscalationService
    {
        [OperationContract]
        AppleGSX.AppleSessonInfo GetSession(String MacAddress, int EmployeeID);

        [OperationContract]
        string CreateGeneralEscalation(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.CreateGeneralEscalation _CreateGeneralEscalation);

        [OperationContract]
        String UpdateGeneralEscalation(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.UpdateGeneralEscalation _UpdateGeneralEscalation);

        /// <summary>
        /// This search is the only operation here that takes no session argument.
        /// </summary>
        [OperationContract]
        DataResponse<AppleGeneralEscalationInfo> FindAppleGeneralEscalation(AppleGeneralEscalationFindRequest findRequest);

        /// <summary>
        /// Details and summary take the same escalationId and return the same
        /// GeneralEscalationDetailsInfo type; only the operation name differs.
        /// </summary>
        [OperationContract]
        AppleGSX.GeneralEscalationDetailsInfo GetGeneralEscalationDetails(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String escalationId);

        [OperationContract]
        AppleGSX.GeneralEscalationDetailsInfo GetGeneralEscalationSummary(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String escalationId);
    }
}
