/*
 * Declares the WCF contract for GSX repair work: starting and running iOS diagnostics, component
 * checks and parts lookups, carry-in and mail-in repairs, serial number updates, completion,
 * get-now and consignment cancel, factory quotes, stocking orders, escalations and a review
 * pre-check. GetSession turns a MAC address and employee id into an AppleGSX.AppleSessonInfo.
 * Every other operation except UpdateAppleRepairBeSendMessage takes that session and the employee
 * id again. Operations on an existing repair address it by a RepairConfirmationNumber string, and
 * CreateAppleRepair pairs such a number with a local acceptId.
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
    public interface IAppleAspGSXService
    {
        [OperationContract]
        AppleGSX.AppleSessonInfo GetSession(String MacAddress, int EmployeeID);

        /// <summary>
        /// InitiateIOSDiagnostic, FetchDiagnosticSuites and FetchreportedSymptoms are keyed by
        /// serial number alone, while RunDiagnosticTest below takes a full
        /// DiagnosticTestRequestDataInfo and returns a string.
        /// </summary>
        [OperationContract]
        String InitiateIOSDiagnostic(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber);

        [OperationContract]
        IList<AppleGSX.diagnosticSuiteDetail> FetchDiagnosticSuites(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber);

        [OperationContract]
        IList<AppleGSX.reportedSymptomInfo> FetchreportedSymptoms(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber);

        [OperationContract]
        String RunDiagnosticTest(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.DiagnosticTestRequestDataInfo diagnosticTestRequestDataInfo);

        /// <summary>
        /// Each filter here (serial, technician, part, symptom, strategy) is a plain string, so
        /// swapped arguments are not caught by the types.
        /// </summary>
        [OperationContract]
        IList<AppleGSX.componentCheckDetailsInfo> ComponentCheck(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber, String technicianId, String partNumber, String symptomCode, String repairStrategy);

        /// <summary>
        /// UpdateByGSX is a caller-chosen flag sent with the serial number and device name; the
        /// result uses the same iphonePartInfo type that FetchFactoryQuote takes and returns.
        /// </summary>
        [OperationContract]
        IList<AppleGSX.iphonePartInfo> PartsLookup(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber, String DeviceName, Boolean UpdateByGSX);

        /// <summary>
        /// CarryInRepair and MailInRepair take the same carryInRepairInfo type and both return a
        /// repairConfirmationInfo, so the operation called alone picks the repair type.
        /// </summary>
        [OperationContract]
        AppleGSX.repairConfirmationInfo CarryInRepair(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.carryInRepairInfo carryInRepairInfo);

        [OperationContract]
        AppleGSX.repairConfirmationInfo MailInRepair(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.carryInRepairInfo carryInRepairInfo);

        [OperationContract]
        String FetchDiagnosticEventNumber(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber);

        /// <summary>
        /// The parameter here is spelled employeeID, not EmployeeID; WCF uses parameter names as
        /// message element names, so changing its case changes what clients must send.
        /// </summary>
        [OperationContract]
        AppleGSX.lookupResponseDate RepairDetailsLookup(AppleGSX.AppleSessonInfo _AppleSessonInfo, int employeeID, string repairConfirmationNumber);

        [OperationContract]
        void MarkRepairComplete(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String RepairConfirmationNumber);

        [OperationContract]
        void UpdateKGBSerialNumber(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String RepairConfirmationNumber, String newSerialNumber);

        /// <summary>
        /// Both the old and new part serial numbers are passed, together with a reasonCode and the
        /// isPartDOA flag, against one RepairConfirmationNumber and partNumber.
        /// </summary>
        [OperationContract]
        void UpdatePartSerialNumber(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String RepairConfirmationNumber, String partNumber, String oldSerialNumber, String newSerialNumber, String reasonCode, Boolean isPartDOA);

        [OperationContract]
        void UpdateMailInSerialNumber(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String RepairConfirmationNumber, String NewPartNumber, String NewSerialNo);

        /// <summary>
        /// CarryInit takes a serial number and DeviceType and returns an AppleCreateInitPack.
        /// </summary>
        [OperationContract]
        AppleGSX.AppleCreateInitPack CarryInit(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber, String DeviceType);

        [OperationContract]
        IList<AppleGSX.BeatsFamilyInfo> FetchBeatsFamilyInfoList(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID);

        /// <summary>
        /// MarkRepairGetNow_MailIn and MarkRepairGetNow_CarryIn have identical parameters; because
        /// WCF operation names must be unique within a contract, the suffix is what separates them.
        /// </summary>
        [OperationContract]
        // This service method operates the repair for Mail-In and Carry-In Non Consignment orders where the replestock (new) part is fresh and not used(does not have ODC and MD# and has 6 months warranty(APR and AST)) .
        void MarkRepairGetNow_MailIn(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String RepairConfirmationNumber, String NewPartNumber, String NewSerialNo, String Notes);

        [OperationContract]
        // This service method operates the repair for Mail-In and Carry-In Non Consignment orders where the replestock (new) part is fresh and not used(does not have ODC and MD# and has 6 months warranty(APR and AST)) .
        void MarkRepairGetNow_CarryIn(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String RepairConfirmationNumber, String NewPartNumber, String NewSerialNo, String Notes);

        /// <summary>
        /// CancelConsignment takes the repair number, new part number and new serial number, the
        /// same trio UpdateMailInSerialNumber uses.
        /// </summary>
        [OperationContract]
        void CancelConsignment(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String RepairConfirmationNumber, String NewPartNumber, String NewSerialNo);

        // Get ComptiaCodeGroup Dictionary
        [OperationContract]
        IDictionary<String, AppleGSX.comptiaCodeGroupInfo> GetComptiaCodeGroupDictionaryInfo(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID);

        /// <summary>
        /// The input and output lists share the iphonePartInfo type, so parts found by PartsLookup
        /// can be sent here as they are.
        /// </summary>
        [OperationContract]
        IList<AppleGSX.iphonePartInfo> FetchFactoryQuote(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, IList<AppleGSX.iphonePartInfo> iphonePartInfoList);

        /// <summary>
        /// CreateStockingOrder takes and returns an orderDetails object.
        /// </summary>
        [OperationContract]
        AppleGSX.orderDetails CreateStockingOrder(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.orderDetails _orderDetails);

        #region Create new interface
        /// <summary>
        /// CreateAppleRepair is the one operation here that joins a local acceptId with a
        /// repairConfirmationNumber.
        /// </summary>
        [OperationContract]
        void CreateAppleRepair(AppleGSX.AppleSessonInfo _AppleSessonInfo, int employeeID,
                                            int acceptId,
                                            string repairConfirmationNumber);

        /// <summary>
        /// UpdateAppleRepairBeSendMessage is the only operation in this contract that takes no
        /// session, just the acceptId.
        /// </summary>
        [OperationContract]
        void UpdateAppleRepairBeSendMessage(int acceptId);

        #endregion
        #region Requote escalation
        /// <summary>
        /// CreateGeneralEscalation takes a CreateGeneralEscalation object and returns a string.
        /// </summary>
        [OperationContract]
        String CreateGeneralEscalation(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.CreateGeneralEscalation _CreateGeneralEscalation);
        /// <summary>
        /// ConsignmentIncrease takes InStockDtlInfo items from the shared DTO namespace rather than
        /// AppleGSX types, with a DeliveryNumber and an InstockID.
        /// </summary>
        [OperationContract]
        void ConsignmentIncrease(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String DeliveryNumber, int InstockID, IList<InStockDtlInfo> InStockDtlInfos);
        /// <summary>
        /// The whole-unit requote update takes an escalationRequest and returns a string.
        /// </summary>
        [OperationContract]
        String UpdateWholeUnitRequoteEscalation(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.escalationRequest escalationRequest);
        #endregion

        #region Review request
        /// <summary>
        /// AppleReviewPreCheck takes the same carryInRepairInfo as CarryInRepair and MailInRepair,
        /// so one built request object fits all three calls.
        /// </summary>
        [OperationContract]
        AppleGSX.appleReview AppleReviewPreCheck(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.carryInRepairInfo carryInRepairInfo);
        #endregion

    }
}
