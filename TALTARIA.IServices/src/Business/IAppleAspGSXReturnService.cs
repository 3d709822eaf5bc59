/*
 * Declares the WCF contract for sending parts back. A caller gets an AppleGSX.AppleSessonInfo from
 * GetSession, then passes it with the employee id to list pending parts by repairType, print
 * return labels for a list of requests, and register parts for bulk or WHU bulk return. The label
 * comes back as raw bytes for the caller to save or render.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.ServiceModel.Web;
using TALTARIA.IServices.DTO;
using AppleGSX = TALTARIA.IServices.DTO.AppleGSX;

namespace TALTARIA.IServices.Business
{
    [ServiceContract]
    public interface IAppleAspGSXReturnService
    {
        [OperationContract]
        AppleGSX.AppleSessonInfo GetSession(String MacAddress, int EmployeeID);

        //Fetch pending parts for return
        [OperationContract]
        IList<AppleGSX.PartsPendingInfo> FetchPartsPendingInfos(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String repairType);

        //Label print Request
        [OperationContract]
        byte[] PrintReturnLabel(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, IList<AppleGSX.ReturnLabelRequestData> ReturnLabelRequestDatas);

        /// <summary>
        /// The bulk and WHU bulk registrations take the same BulkPartsRegistrationInfo and both
        /// return a string, so only the operation name selects which registration runs.
        /// </summary>
        [OperationContract]
        String RegisterPartsForBulkReturn(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.BulkPartsRegistrationInfo BulkPartsRegistration);

        [OperationContract]
        String RegisterPartsForWHUBulkReturn(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.BulkPartsRegistrationInfo BulkPartsRegistration);

    }
}
