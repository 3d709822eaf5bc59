/*
 * Client-side WCF proxy for Apple GSX query operations. Its endpoint comes from
 * AppleGSXRemoteAddress rather than the general RemoteAddress. GetSession returns an
 * AppleSessonInfo, and every other operation here takes that type as its first argument and an
 * employee ID as its second. Each method forwards its arguments to the channel unchanged. Warranty
 * status by serial and IMEI, diagnostics, repair history and activation details run the
 * AppleIosQuery List ACL check first; the other queries are sent without a client-side check.
 */
using System;
using System.Collections.Generic;
using System.Net.Sockets;
using System.Transactions;
using System.ServiceModel;
using TALTARIA.Common;
using TALTARIA.Common.Config;
using TALTARIA.Common.Permissions;

using TALTARIA.IServices.DTO;
using TALTARIA.IServices.Business;
using TALTARIA.IServices.DTO.AppleGSX;

namespace TALTARIA.ServiceProxy.Business
{
    public class AppleAspGSXQueryServiceProxy : ClientBase<IAppleAspGSXQueryService>, IAppleAspGSXQueryService
    {
        const string serviceName = "AppleAspGSXQueryService";
        /// <summary>
        /// AppleGSXRemoteAddress makes this proxy's endpoint follow a different configuration value
        /// from the general business proxies. The service name is still appended with no separator.
        /// </summary>
        public AppleAspGSXQueryServiceProxy()
            : base(serviceName, ClientConfig.Instance().AppleGSXRemoteAddress + serviceName)
        {
            (this.Channel as System.ServiceModel.ICommunicationObject).Faulted += new EventHandler(Proxy_Faulted);
        }

        void Proxy_Faulted(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Takes the caller's MAC address and employee ID. The returned session object is what the
        /// other calls in this class expect as their first argument.
        /// </summary>
        public AppleSessonInfo GetSession(string MacAddress, int EmployeeID)
        {
            return Channel.GetSession(MacAddress, EmployeeID);
        }


        public iphoneWarrantyStatusInfo WarrantyStatusQuery(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber, string ImeiNumber)
        {
            // Uses the same resource and action pair as the diagnostics, repair-history and
            // activation calls, so one AppleIosQuery List permission covers all four.
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleIosQuery", "List");
            return Channel.WarrantyStatusQuery(_AppleSessonInfo, EmployeeID, SerialNumber, ImeiNumber);
        }

        public iphoneWarrantyStatusInfo WarrantyStatusQueryTwo(AppleSessonInfo _AppleSessonInfo, int EmployeeID, unitDetail unitDetail)
        {
            // Unlike WarrantyStatusQuery, this variant takes a unitDetail instead of separate
            // serial and IMEI strings, and it runs no client-side ACL check.
            return Channel.WarrantyStatusQueryTwo(_AppleSessonInfo, EmployeeID, unitDetail);
        }


        public iphoneQueryPackInfo WarrantyStatusQueryThree(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber)
        {
            // Returns a pack object instead of a status object and is sent without an ACL check.
            return Channel.WarrantyStatusQueryThree(_AppleSessonInfo, EmployeeID, SerialNumber);
        }

        public IList<DiagnosticDetailsResponseDataInfo> DiagnosticDetailsQuery(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber, string ImeiNumber)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleIosQuery", "List");
            return Channel.DiagnosticDetailsQuery(_AppleSessonInfo, EmployeeID, SerialNumber, ImeiNumber);
        }

        public IList<lookupResponseDate> RepairHistoryQuery(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber, string ImeiNumber)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleIosQuery", "List");
            return Channel.RepairHistoryQuery(_AppleSessonInfo, EmployeeID, SerialNumber, ImeiNumber);
        }

        public activationDetailsInfo FetchIOSActivationDetails(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleIosQuery", "List");
            return Channel.FetchIOSActivationDetails(_AppleSessonInfo, EmployeeID, SerialNumber);
        }


        public comptiaPackInfo GetComptiaPackInfo(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string componentCode)
        {
            return Channel.GetComptiaPackInfo(_AppleSessonInfo, EmployeeID, componentCode);
        }

        public IDictionary<string, comptiaCodeGroupInfo> GetComptiaCodeGroupDictionaryInfo(AppleSessonInfo _AppleSessonInfo, int EmployeeID)
        {
            // The code groups come back keyed by string, exactly as the service built the
            // dictionary.
            return Channel.GetComptiaCodeGroupDictionaryInfo(_AppleSessonInfo, EmployeeID);
        }

        public orderDetails StockingOrderDetailsLookup(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string orderConfirmationNumber)
        {
            return Channel.StockingOrderDetailsLookup(_AppleSessonInfo, EmployeeID, orderConfirmationNumber);
        }
        public IList<fetchQuestionsDetails> fetchQuestions(AppleSessonInfo _AppleSessonInfo, int EmployeeID, questionsRequestData questionsRequestData)
        {
            return Channel.fetchQuestions(_AppleSessonInfo, EmployeeID, questionsRequestData);
        }

        public RequoteEscalationSummaryPack RequoteEscalationSummaryLookup(AppleSessonInfo _AppleSessonInfo, int EmployeeID) {
            return Channel.RequoteEscalationSummaryLookup(_AppleSessonInfo, EmployeeID);
        }

        public RequoteEscalationDetailInfo RequoteEscalationDetailsLookup(AppleSessonInfo _AppleSessonInfo, int EmployeeID,string escalationId) {
            // escalationId is forwarded as given; the proxy does not check it against any earlier
            // summary lookup.
            return Channel.RequoteEscalationDetailsLookup(_AppleSessonInfo, EmployeeID,escalationId);
        } 

    }
}
