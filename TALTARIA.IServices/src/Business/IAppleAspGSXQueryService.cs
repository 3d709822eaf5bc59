/*
 * Declares a WCF contract of GSX lookups: warranty status in three forms, diagnostic details,
 * repair history, activation details, CompTIA codes, stocking orders, questions and requote
 * escalations. GetSession takes a MAC address string and an employee id and returns an
 * AppleGSX.AppleSessonInfo. Every other operation here takes that session plus the EmployeeID
 * again, so a caller gets a session first and passes it along.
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
    public interface IAppleAspGSXQueryService
    {
        [OperationContract]
        AppleGSX.AppleSessonInfo GetSession(String MacAddress, int EmployeeID);

        /// <summary>
        /// WarrantyStatusQuery, WarrantyStatusQueryTwo and WarrantyStatusQueryThree differ by
        /// input: serial plus IMEI here, a unitDetail object in the second, and serial alone in the
        /// third. The third returns an iphoneQueryPackInfo instead of a single status.
        /// </summary>
        [OperationContract]
        AppleGSX.iphoneWarrantyStatusInfo WarrantyStatusQuery(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber, String ImeiNumber);

        [OperationContract]
        AppleGSX.iphoneWarrantyStatusInfo WarrantyStatusQueryTwo(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.unitDetail unitDetail);

        [OperationContract]
        AppleGSX.iphoneQueryPackInfo WarrantyStatusQueryThree(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber);

        [OperationContract]
        IList<AppleGSX.DiagnosticDetailsResponseDataInfo> DiagnosticDetailsQuery(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber, String ImeiNumber);

        [OperationContract]
        IList<AppleGSX.lookupResponseDate> RepairHistoryQuery(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber, String ImeiNumber);

        [OperationContract]
        AppleGSX.activationDetailsInfo FetchIOSActivationDetails(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber);

        [OperationContract]
        AppleGSX.comptiaPackInfo GetComptiaPackInfo(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String componentCode);

        /// <summary>
        /// The result maps string keys to comptiaCodeGroupInfo and needs only the session and
        /// employee id, unlike GetComptiaPackInfo, which is narrowed by componentCode.
        /// </summary>
        [OperationContract]
        IDictionary<String, AppleGSX.comptiaCodeGroupInfo> GetComptiaCodeGroupDictionaryInfo(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID);

        [OperationContract]
        AppleGSX.orderDetails StockingOrderDetailsLookup(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String orderConfirmationNumber);

        [OperationContract]
        IList<AppleGSX.fetchQuestionsDetails> fetchQuestions(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.questionsRequestData questionsRequestData);

        // Start 三方报价升级功能
        [OperationContract]
        AppleGSX.RequoteEscalationSummaryPack RequoteEscalationSummaryLookup(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID);

        /// <summary>
        /// RequoteEscalationSummaryLookup takes no escalation key, while this detail lookup takes
        /// one escalationId string.
        /// </summary>
        [OperationContract]
        AppleGSX.RequoteEscalationDetailInfo RequoteEscalationDetailsLookup(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String escalationId);
        // End 三方报价升级功能
    }
}
