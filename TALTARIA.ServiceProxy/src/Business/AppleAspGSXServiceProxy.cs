/*
 * Forwards Apple repair-service operations to a remote WCF service through a generated channel,
 * adding a local permission check before some calls. The constructor builds the endpoint from a
 * shared configured base address plus this proxy's service name and creates the channel right
 * away. Most operations take an AppleSessonInfo, which only GetSession returns here, so callers
 * normally get a session first and pass it to later calls. Guarded methods call CheckAcl before
 * the channel, so an exception from that check stops the remote call. The class never closes or
 * aborts its channel, so that is left to whoever creates the proxy.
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
    /// Implements the same contract it is a client for, so callers can use it wherever
    /// IAppleAspGSXService is expected. Each member passes its arguments through to Channel
    /// unchanged, and results and remote exceptions come back as the channel delivers them.
    /// </summary>
    public class AppleAspGSXServiceProxy : ClientBase<IAppleAspGSXService>, IAppleAspGSXService
    {
        /// <summary>
        /// Used twice: as the endpoint configuration name, which must match a client endpoint in
        /// the application's WCF config, and as the final segment of the remote address.
        /// </summary>
        private const string serviceName = "AppleAspGSXService";

        /// <summary>
        /// The address is joined by plain string concatenation with no separator. The configured
        /// AppleGSXRemoteAddress must therefore already end in the separator, for example a base
        /// ending in "/" followed directly by "AppleAspGSXService". Reading Channel here makes
        /// ClientBase create the channel during construction, so a bad endpoint name or address
        /// fails at construction rather than on the first operation.
        /// </summary>
        public AppleAspGSXServiceProxy()
            : base(serviceName, ClientConfig.Instance().AppleGSXRemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new System.EventHandler(Proxy_Faulted);
        }

        private void Proxy_Faulted(object sender, System.EventArgs e)
        {
        } 
        /// <summary>
        /// Not guarded by an access check, so any caller can get a session. It is the only method
        /// here that returns the AppleSessonInfo the other calls take.
        /// </summary>
        public AppleSessonInfo GetSession(string MacAddress, int EmployeeID)
        {
            return Channel.GetSession(MacAddress, EmployeeID);
        }
        public string InitiateIOSDiagnostic(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber)
        {
            // Reuses the "AppleIosQuery"/"List" permission that guards the warrantyand history
            // queries in the query proxy, so starting a diagnostic needs only query rights.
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

        public IList<componentCheckDetailsInfo> ComponentCheck(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber, string technicianId, string partNumber, string symptomCode, string repairStrategy)
        {
            return Channel.ComponentCheck(_AppleSessonInfo, EmployeeID, SerialNumber, technicianId, partNumber, symptomCode, repairStrategy);
        }

        public IList<iphonePartInfo> PartsLookup(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber, string DeviceName, bool UpdateByGSX)
        {
            return Channel.PartsLookup(_AppleSessonInfo, EmployeeID, SerialNumber, DeviceName, UpdateByGSX);
        }
         
        public repairConfirmationInfo CarryInRepair(AppleSessonInfo _AppleSessonInfo, int EmployeeID, carryInRepairInfo carryInRepairInfo)
        {
            return Channel.CarryInRepair(_AppleSessonInfo, EmployeeID, carryInRepairInfo);
        }

        public repairConfirmationInfo MailInRepair(AppleSessonInfo _AppleSessonInfo, int EmployeeID, carryInRepairInfo carryInRepairInfo)
        {
            return Channel.MailInRepair(_AppleSessonInfo, EmployeeID, carryInRepairInfo);
        }

        public string FetchDiagnosticEventNumber(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber)
        {
            return Channel.FetchDiagnosticEventNumber(_AppleSessonInfo, EmployeeID, SerialNumber);
        }

        public lookupResponseDate RepairDetailsLookup(AppleSessonInfo _AppleSessonInfo, int employeeID, string repairConfirmationNumber)
        {
            return Channel.RepairDetailsLookup(_AppleSessonInfo, employeeID, repairConfirmationNumber);
        }

        /// <summary>
        /// Completing a repair needs the "AppleCreateBill"/"MarkRepairComplete" permission, which
        /// is separate from the "MarkRepairGetNow" right used by the three methods below.
        /// </summary>
        public void MarkRepairComplete(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string RepairConfirmationNumber)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleCreateBill", "MarkRepairComplete");

            Channel.MarkRepairComplete(_AppleSessonInfo, EmployeeID, RepairConfirmationNumber);
        }

        /// <summary>
        /// The mail-in and carry-in variants share one permission,
        /// "AppleCreateBill"/"MarkRepairGetNow", and differ only in which remote operation they
        /// call.
        /// </summary>
        public void MarkRepairGetNow_MailIn(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string RepairConfirmationNumber, string NewPartNumber, string NewSerialNo, string Notes)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleCreateBill", "MarkRepairGetNow");

            Channel.MarkRepairGetNow_MailIn(_AppleSessonInfo, EmployeeID, RepairConfirmationNumber, NewPartNumber, NewSerialNo, Notes);
        }

        public void MarkRepairGetNow_CarryIn(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string RepairConfirmationNumber, string NewPartNumber, string NewSerialNo, string Notes)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleCreateBill", "MarkRepairGetNow");

            Channel.MarkRepairGetNow_CarryIn(_AppleSessonInfo, EmployeeID, RepairConfirmationNumber, NewPartNumber, NewSerialNo, Notes);
        }

        /// <summary>
        /// Cancelling a consignment is gated by the same "MarkRepairGetNow" right as the two
        /// methods above, not by a permission of its own, so granting or revoking that right
        /// affects all three.
        /// </summary>
        public void CancelConsignment(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string RepairConfirmationNumber, string NewPartNumber, string NewSerialNo)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleCreateBill", "MarkRepairGetNow");

            Channel.CancelConsignment(_AppleSessonInfo, EmployeeID, RepairConfirmationNumber, NewPartNumber, NewSerialNo);
        }
        /// <summary>
        /// This method and the next update serial numbers on an existing repair with no local
        /// permission check, unlike the neighbouring repair-changing calls.
        /// </summary>
        public void UpdateMailInSerialNumber(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string RepairConfirmationNumber, string NewPartNumber, string NewSerialNo)
        {
            Channel.UpdateMailInSerialNumber(_AppleSessonInfo, EmployeeID, RepairConfirmationNumber, NewPartNumber, NewSerialNo);
        }
        public void UpdateKGBSerialNumber(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string RepairConfirmationNumber, string newSerialNumber)
        {
            Channel.UpdateKGBSerialNumber(_AppleSessonInfo, EmployeeID, RepairConfirmationNumber, newSerialNumber);
        }

        public AppleCreateInitPack CarryInit(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber, string DeviceType)
        {
            return Channel.CarryInit(_AppleSessonInfo, EmployeeID, SerialNumber, DeviceType);
        }

        public IDictionary<string, comptiaCodeGroupInfo> GetComptiaCodeGroupDictionaryInfo(AppleSessonInfo _AppleSessonInfo, int EmployeeID)
        {
            return Channel.GetComptiaCodeGroupDictionaryInfo(_AppleSessonInfo, EmployeeID);
        }

        /// <summary>
        /// Quote and stocking-order calls use the "PurchaseOrder" resource, with a separate action
        /// name for each, so they can be granted apart from the Apple billing rights.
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
        /// Takes both a local acceptId and the remote repairConfirmationNumber, so the remote side
        /// can link the two. The method has no return value and no access check.
        /// </summary>
        public void CreateAppleRepair(AppleSessonInfo _AppleSessonInfo, int employeeID, int acceptId, string repairConfirmationNumber)
        {
           Channel.CreateAppleRepair(_AppleSessonInfo, employeeID, acceptId, repairConfirmationNumber);
        }

        /// <summary>
        /// The only operation in this proxy that takes no AppleSessonInfo or employee ID, just the
        /// acceptId.
        /// </summary>
        public void UpdateAppleRepairBeSendMessage(int acceptId)
        {
            Channel.UpdateAppleRepairBeSendMessage(acceptId);
        }

        /// <summary>
        /// This proxy has no check here, while AppleGeneralEscalationServiceProxy checks
        /// "GeneralEscalation"/"Create" before the same-named call. The permission applied
        /// therefore depends on which proxy a caller uses.
        /// </summary>
        public string CreateGeneralEscalation(AppleSessonInfo _AppleSessonInfo, int EmployeeID, CreateGeneralEscalation _CreateGeneralEscalation)
        {
            return Channel.CreateGeneralEscalation(_AppleSessonInfo, EmployeeID, _CreateGeneralEscalation);
        }

        public void UpdatePartSerialNumber(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string RepairConfirmationNumber, string partNumber, string oldSerialNumber, string newSerialNumber, string reasonCode, bool isPartDOA)
        {
            Channel.UpdatePartSerialNumber(_AppleSessonInfo, EmployeeID, RepairConfirmationNumber, partNumber, oldSerialNumber, newSerialNumber, reasonCode, isPartDOA);
        }

        public void ConsignmentIncrease(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string DeliveryNumber, int InstockID, IList<InStockDtlInfo> InStockDtlInfos)
        {
            Channel.ConsignmentIncrease(_AppleSessonInfo, EmployeeID, DeliveryNumber, InstockID, InStockDtlInfos);
        }

        public string UpdateWholeUnitRequoteEscalation(AppleSessonInfo _AppleSessonInfo, int EmployeeID, escalationRequest escalationRequest)
        {
            return Channel.UpdateWholeUnitRequoteEscalation(_AppleSessonInfo, EmployeeID, escalationRequest);
        }

        /// <summary>
        /// Takes the same carryInRepairInfo as CarryInRepair and MailInRepair, so one request
        /// object can be sent here first and then used to create the repair.
        /// </summary>
        public appleReview AppleReviewPreCheck(AppleSessonInfo _AppleSessonInfo, int EmployeeID, carryInRepairInfo carryInRepairInfo)
        {
            return Channel.AppleReviewPreCheck(_AppleSessonInfo, EmployeeID, carryInRepairInfo);
        }
    }
}
