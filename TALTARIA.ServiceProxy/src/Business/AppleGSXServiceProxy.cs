/*
 * Forwards iPhone repair operations to a remote WCF service: diagnostics, parts lookup, component
 * checks, carry-in and mail-in repairs, repair status changes, quotes and stocking orders. The
 * endpoint is built by joining the shared configured base address to this service's name, and the
 * channel is created in the constructor. Callers get an AppleSessonInfo from GetSession and pass
 * it with an employee ID to each later call. Billing and purchasing operations first call
 * CheckAcl, so the remote call runs only after that check returns.
 */
using TALTARIA.Common.Config;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO;
using TALTARIA.IServices.DTO.AppleGSX;
using TALTARIA.Common.Permissions;
using System.Collections.Generic;
using System.ServiceModel;

namespace TALTARIA.ServiceProxy.Business
{
    /// <summary>
    /// The operation set largely matches AppleAspGSXServiceProxy. Here several operations carry an
    /// "IPhone" prefix, MarkRepairGetNow is a single method rather than separate mail-in and
    /// carry-in variants, and the escalation and consignment-increase operations are absent.
    /// </summary>
    public class AppleGSXServiceProxy : ClientBase<IAppleGSXService>, IAppleGSXService
    {
        private const string serviceName = "AppleGSXService";

        /// <summary>
        /// The configured AppleGSXRemoteAddress must end in the separator, because
        /// "AppleGSXService" is appended to it directly. Reading Channel forces the channel to be
        /// created here.
        /// </summary>
        public AppleGSXServiceProxy()
            : base(serviceName, ClientConfig.Instance().AppleGSXRemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new System.EventHandler(Proxy_Faulted);
        }

        private void Proxy_Faulted(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Unchecked, because it supplies the session every other operation in this class takes.
        /// </summary>
        public AppleSessonInfo GetSession(string MacAddress, int EmployeeID)
        {
            return Channel.GetSession(MacAddress, EmployeeID);
        }
        /// <summary>
        /// Starting a diagnostic is guarded by the read-only "AppleIosQuery"/"List" permission,
        /// while running tests and fetching suites or symptoms below have no check.
        /// </summary>
        public string InitiateIOSDiagnostic(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleIosQuery", "List");

            return Channel.InitiateIOSDiagnostic(_AppleSessonInfo, EmployeeID, SerialNumber);
        }
        public IList<BeatsFamilyInfo> FetchBeatsFamilyInfoList(AppleSessonInfo _AppleSessonInfo, int EmployeeID)
        {
            return Channel.FetchBeatsFamilyInfoList(_AppleSessonInfo, EmployeeID);
        }

        public IList<diagnosticSuiteDetail> FetchDiagnosticSuites(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber)
        {
            return Channel.FetchDiagnosticSuites(_AppleSessonInfo, EmployeeID, SerialNumber);
        }

        public string RunDiagnosticTest(AppleSessonInfo _AppleSessonInfo, int EmployeeID, DiagnosticTestRequestDataInfo diagnosticTestRequestDataInfo)
        {
            return Channel.RunDiagnosticTest(_AppleSessonInfo, EmployeeID, diagnosticTestRequestDataInfo);
        }

        public IList<reportedSymptomInfo> FetchreportedSymptoms(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber)
        {
            return Channel.FetchreportedSymptoms(_AppleSessonInfo, EmployeeID, SerialNumber);
        }

        /// <summary>
        /// Component checks, parts lookups and carry-in or mail-in repair creation are all
        /// forwarded without a local permission check.
        /// </summary>
        public IList<componentCheckDetailsInfo> IPhoneComponentCheck(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber, string technicianId, string partNumber, string symptomCode, string repairStrategy)
        {
            return Channel.IPhoneComponentCheck(_AppleSessonInfo, EmployeeID, SerialNumber, technicianId, partNumber, symptomCode, repairStrategy);
        }

        public IList<iphonePartInfo> IPhonePartsLookup(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber, string DeviceName, bool UpdateByGSX)
        {
            return Channel.IPhonePartsLookup(_AppleSessonInfo, EmployeeID, SerialNumber, DeviceName, UpdateByGSX);
        }
         
        /// <summary>
        /// Carry-in and mail-in repairs take the same carryInRepairInfo type, and both return a
        /// repairConfirmationInfo.
        /// </summary>
        public repairConfirmationInfo IPhoneCarryInRepair(AppleSessonInfo _AppleSessonInfo, int EmployeeID, carryInRepairInfo carryInRepairInfo)
        {
            return Channel.IPhoneCarryInRepair(_AppleSessonInfo, EmployeeID, carryInRepairInfo);
        }

        public repairConfirmationInfo IPhoneMailInRepair(AppleSessonInfo _AppleSessonInfo, int EmployeeID, carryInRepairInfo carryInRepairInfo)
        {
            return Channel.IPhoneMailInRepair(_AppleSessonInfo, EmployeeID, carryInRepairInfo);
        }

        public string FetchDiagnosticEventNumber(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber)
        {
            return Channel.FetchDiagnosticEventNumber(_AppleSessonInfo, EmployeeID, SerialNumber);
        }

        public lookupResponseDate IPhoneRepairDetailsLookup(AppleSessonInfo _AppleSessonInfo, int employeeID, string repairConfirmationNumber)
        {
            return Channel.IPhoneRepairDetailsLookup(_AppleSessonInfo, employeeID, repairConfirmationNumber);
        }

        /// <summary>
        /// Needs "AppleCreateBill"/"MarkRepairComplete", a separate right from the
        /// "MarkRepairGetNow" one used by the next two methods.
        /// </summary>
        public void MarkRepairComplete(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string RepairConfirmationNumber)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleCreateBill", "MarkRepairComplete");

            Channel.MarkRepairComplete(_AppleSessonInfo, EmployeeID, RepairConfirmationNumber);
        }

        /// <summary>
        /// One method covers this status change here. The checked permission is the same as for
        /// CancelConsignment below.
        /// </summary>
        public void MarkRepairGetNow(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string RepairConfirmationNumber, string NewPartNumber, string NewSerialNo, string Notes)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleCreateBill", "MarkRepairGetNow");

            Channel.MarkRepairGetNow(_AppleSessonInfo, EmployeeID, RepairConfirmationNumber, NewPartNumber, NewSerialNo, Notes);
        }

        /// <summary>
        /// Guarded by "MarkRepairGetNow", so anyone allowed to mark a repair get-now can also
        /// cancel a consignment through this proxy.
        /// </summary>
        public void CancelConsignment(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string RepairConfirmationNumber, string NewPartNumber, string NewSerialNo)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleCreateBill", "MarkRepairGetNow");

            Channel.CancelConsignment(_AppleSessonInfo, EmployeeID, RepairConfirmationNumber, NewPartNumber, NewSerialNo);
        }
        /// <summary>
        /// These serial-number updates change an existing repair but run without any local access
        /// check.
        /// </summary>
        public void UpdateMailInSerialNumber(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string RepairConfirmationNumber, string NewPartNumber, string NewSerialNo)
        {
            Channel.UpdateMailInSerialNumber(_AppleSessonInfo, EmployeeID, RepairConfirmationNumber, NewPartNumber, NewSerialNo);
        }
        public void UpdateKGBSerialNumber(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string RepairConfirmationNumber, string newSerialNumber)
        {
            Channel.UpdateKGBSerialNumber(_AppleSessonInfo, EmployeeID, RepairConfirmationNumber, newSerialNumber);
        }

        public AppleCreateInitPack IphoneCarryInit(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber, string DeviceType)
        {
            return Channel.IphoneCarryInit(_AppleSessonInfo, EmployeeID, SerialNumber, DeviceType);
        }

        public IDictionary<string, comptiaCodeGroupInfo> GetComptiaCodeGroupDictionaryInfo(AppleSessonInfo _AppleSessonInfo, int EmployeeID)
        {
            return Channel.GetComptiaCodeGroupDictionaryInfo(_AppleSessonInfo, EmployeeID);
        }

        /// <summary>
        /// Purchasing calls check the "PurchaseOrder" resource with one action per operation:
        /// "FetchFactoryQuote" here, "CreateStockingOrder" below.
        /// </summary>
        public IList<iphonePartInfo> FetchFactoryQuote(AppleSessonInfo _AppleSessonInfo, int EmployeeID, IList<iphonePartInfo> iphonePartInfoList)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("PurchaseOrder", "FetchFactoryQuote");

            return Channel.FetchFactoryQuote(_AppleSessonInfo, EmployeeID, iphonePartInfoList);
        }

        public orderDetails CreateStockingOrder(AppleSessonInfo _AppleSessonInfo, int EmployeeID, orderDetails _orderDetails)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("PurchaseOrder", "CreateStockingOrder");
            return Channel.CreateStockingOrder(_AppleSessonInfo, EmployeeID, _orderDetails);
        }

        /// <summary>
        /// Links the local acceptId to a remote repair confirmation number, with no return value
        /// and no access check.
        /// </summary>
        public void CreateAppleRepair(AppleSessonInfo _AppleSessonInfo, int employeeID, int acceptId, string repairConfirmationNumber)
        {
           Channel.CreateAppleRepair(_AppleSessonInfo, employeeID, acceptId, repairConfirmationNumber);
        }

        /// <summary>
        /// Shares carryInRepairInfo with the repair-creation calls, so one request object can be
        /// checked here and then submitted.
        /// </summary>
        public appleReview AppleReviewPreCheck(AppleSessonInfo _AppleSessonInfo, int EmployeeID, carryInRepairInfo carryInRepairInfo)
        {
            return Channel.AppleReviewPreCheck(_AppleSessonInfo, EmployeeID, carryInRepairInfo);
        }
    }
}
