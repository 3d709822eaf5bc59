/*
 * Declares the WCF contract for GSX repair work: diagnostics, component checks, parts lookup,
 * carry-in and mail-in repairs, serial number updates, completion, get-now and consignment cancel,
 * factory quotes, stocking orders and a review pre-check. GetSession turns a MAC address and
 * employee id into an AppleGSX.AppleSessonInfo, and every other operation here takes that session
 * and the employee id again. Operations on an existing repair address it by a
 * RepairConfirmationNumber string, and CreateAppleRepair pairs that number with a local acceptId.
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
    public interface IAppleGSXService
    {
        [OperationContract]
        AppleGSX.AppleSessonInfo GetSession(String MacAddress, int EmployeeID);


        /// <summary>
        /// The three diagnostic setup calls are keyed by serial number alone, while
        /// RunDiagnosticTest below takes a full DiagnosticTestRequestDataInfo.
        /// </summary>
        [OperationContract]
        String InitiateIOSDiagnostic(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber);


        [OperationContract]
        IList<AppleGSX.diagnosticSuiteDetail> FetchDiagnosticSuites(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber);


        [OperationContract]
        IList<AppleGSX.reportedSymptomInfo> FetchreportedSymptoms(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber);



        [OperationContract]
        String RunDiagnosticTest(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.DiagnosticTestRequestDataInfo diagnosticTestRequestDataInfo);

        #region Iphone Component Check
        /// <summary>
        /// Every filter after the session is a plain string or the employee id, so swapped
        /// technician, part, symptom or strategy values are not caught by the types.
        /// </summary>
        [OperationContract]
        IList<AppleGSX.componentCheckDetailsInfo> IPhoneComponentCheck(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber, String technicianId, String partNumber, String symptomCode, String repairStrategy);
        #endregion

        /// <summary>
        /// UpdateByGSX is passed by the caller with the serial number and device name; the
        /// iphonePartInfo list returned is the same type FetchFactoryQuote takes.
        /// </summary>
        [OperationContract]
        IList<AppleGSX.iphonePartInfo> IPhonePartsLookup(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber, String DeviceName, Boolean UpdateByGSX);


        /// <summary>
        /// Carry-in and mail-in repairs share the carryInRepairInfo input and the
        /// repairConfirmationInfo result, so the operation called decides the repair type.
        /// </summary>
        [OperationContract]
        AppleGSX.repairConfirmationInfo IPhoneCarryInRepair(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.carryInRepairInfo carryInRepairInfo);

        [OperationContract]
        AppleGSX.repairConfirmationInfo IPhoneMailInRepair(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.carryInRepairInfo carryInRepairInfo);

        [OperationContract]
        String FetchDiagnosticEventNumber(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber);

        /// <summary>
        /// Named employeeID here and EmployeeID elsewhere; since WCF uses parameter names as
        /// message element names, the spelling must stay as clients send it.
        /// </summary>
        [OperationContract]
        AppleGSX.lookupResponseDate IPhoneRepairDetailsLookup(AppleGSX.AppleSessonInfo _AppleSessonInfo, int employeeID, string repairConfirmationNumber);

        [OperationContract]
        void MarkRepairComplete(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String RepairConfirmationNumber);

        /// <summary>
        /// The KGB serial update carries only the new serial number, while the mail-in update below
        /// also carries a new part number.
        /// </summary>
        [OperationContract]
        void UpdateKGBSerialNumber(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String RepairConfirmationNumber, String newSerialNumber);

        [OperationContract]
        void UpdateMailInSerialNumber(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String RepairConfirmationNumber, String NewPartNumber, String NewSerialNo);



        /// <summary>
        /// IphoneCarryInit takes a serial number and DeviceType and returns an AppleCreateInitPack.
        /// </summary>
        [OperationContract]
        AppleGSX.AppleCreateInitPack IphoneCarryInit(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String SerialNumber, String DeviceType);


        [OperationContract]
        IList<AppleGSX.BeatsFamilyInfo> FetchBeatsFamilyInfoList(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID);

        /// <summary>
        /// Beyond the repair number this takes the replacement part number, its serial number and
        /// free-text Notes.
        /// </summary>
        [OperationContract]
        // This service method operates the repair for Mail-In and Carry-In Non Consignment orders where the replestock (new) part is fresh and not used(does not have ODC and MD# and has 6 months warranty(APR and AST)) .
        void MarkRepairGetNow(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String RepairConfirmationNumber, String NewPartNumber, String NewSerialNo, String Notes);

        /// <summary>
        /// CancelConsignment takes the same repair number, new part number and new serial number
        /// trio as UpdateMailInSerialNumber.
        /// </summary>
        [OperationContract]
        void CancelConsignment(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, String RepairConfirmationNumber, String NewPartNumber, String NewSerialNo);

        // Get ComptiaCodeGroup Dictionary
        [OperationContract]
        IDictionary<String, AppleGSX.comptiaCodeGroupInfo> GetComptiaCodeGroupDictionaryInfo(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID);

        /// <summary>
        /// Input and output lists share iphonePartInfo, so parts returned by IPhonePartsLookup can
        /// be passed back in unchanged.
        /// </summary>
        [OperationContract]
        IList<AppleGSX.iphonePartInfo> FetchFactoryQuote(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, IList<AppleGSX.iphonePartInfo> iphonePartInfoList);

        [OperationContract]
        AppleGSX.orderDetails CreateStockingOrder(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.orderDetails _orderDetails);

        #region Create new interface

        /// <summary>
        /// CreateAppleRepair joins a local acceptId to a repairConfirmationNumber in one call, with
        /// the parameter spelled employeeID.
        /// </summary>
        [OperationContract]
        void CreateAppleRepair(AppleGSX.AppleSessonInfo _AppleSessonInfo, int employeeID,
                                            int acceptId,
                                            string repairConfirmationNumber);

        #endregion

        #region Review request
        /// <summary>
        /// AppleReviewPreCheck takes the same carryInRepairInfo as IPhoneCarryInRepair and
        /// IPhoneMailInRepair, so one built request fits all three calls.
        /// </summary>
        [OperationContract]
        AppleGSX.appleReview AppleReviewPreCheck(AppleGSX.AppleSessonInfo _AppleSessonInfo, int EmployeeID, AppleGSX.carryInRepairInfo carryInRepairInfo);
        #endregion
    }
}
