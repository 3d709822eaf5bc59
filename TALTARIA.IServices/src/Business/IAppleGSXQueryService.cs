/*
 * Declares a WCF contract of GSX lookups, largely with IPhone-prefixed names: warranty status in
 * several forms, diagnostic details, repair history, activation details, CompTIA codes, stocking
 * orders and questions. GetSession takes a MAC address and employee id and returns the
 * AppleGSX.AppleSessonInfo that every other operation here takes, along with the employee id
 * again.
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
    public interface IAppleGSXQueryService
    {
        [OperationContract]
        AppleGSX.AppleSessonInfo GetSession(String MacAddress, int EmployeeID);

        /// <summary>
        /// IPhoneWarrantyStatusQuery and WebIPhoneWarrantyStatusQuery have the same parameters and
        /// result type, and only their operation names tell them apart on the wire.
        /// </summary>
        [OperationContract]
        AppleGSX.iphoneWarrantyStatusInfo IPhoneWarrantyStatusQuery(AppleGSX.AppleSessonInfo _AppleSessonInfo,int EmployeeID,String SerialNumber,String ImeiNumber);

        [OperationContract]
        AppleGSX.iphoneWarrantyStatusInfo WebIPhoneWarrantyStatusQuery(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber, String ImeiNumber);

        /// <summary>
        /// WarrantyStatusQueryThree needs only a serial number and returns an iphoneQueryPackInfo,
        /// not a single iphoneWarrantyStatusInfo.
        /// </summary>
        [OperationContract]
        AppleGSX.iphoneQueryPackInfo WarrantyStatusQueryThree(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber);

        /// <summary>
        /// Here the unit is given as a unitDetail object rather than as separate serial and IMEI
        /// strings.
        /// </summary>
        [OperationContract]
        AppleGSX.iphoneWarrantyStatusInfo IPhoneWarrantyStatusQueryTwo(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.unitDetail unitDetail);

        /// <summary>
        /// Diagnostic details and repair history both take serial and IMEI and return lists of
        /// AppleGSX result objects.
        /// </summary>
        [OperationContract]
        IList<AppleGSX.DiagnosticDetailsResponseDataInfo> IPhoneDiagnosticDetailsQuery(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber, String ImeiNumber);

        [OperationContract]
        IList<AppleGSX.lookupResponseDate> IPhoneRepairHistoryQuery(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber, String ImeiNumber);




        [OperationContract]
        AppleGSX.activationDetailsInfo FetchIOSActivationDetails(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber);

        [OperationContract]
        AppleGSX.comptiaPackInfo GetComptiaPackInfo(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String componentCode);

        // Get ComptiaCodeGroup Dictionary
        [OperationContract]
        IDictionary<String, AppleGSX.comptiaCodeGroupInfo> GetComptiaCodeGroupDictionaryInfo(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID);

        /// <summary>
        /// The stocking order is looked up by its orderConfirmationNumber string.
        /// </summary>
        [OperationContract]
        AppleGSX.orderDetails StockingOrderDetailsLookup(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String orderConfirmationNumber);


        /// <summary>
        /// fetchQuestions keeps a lower-case name, and that name as written is the operation name
        /// clients call; it takes a questionsRequestData object.
        /// </summary>
        [OperationContract]
        IList<AppleGSX.fetchQuestionsDetails> fetchQuestions(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.questionsRequestData questionsRequestData);
    }
}
