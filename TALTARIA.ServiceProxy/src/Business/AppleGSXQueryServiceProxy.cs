/*
 * Sends read-only Apple device queries, such as warranty status, diagnostics, repair history,
 * activation, CompTIA codes, stocking orders and questions, to a remote WCF service. The endpoint
 * is the shared configured base address plus this service's name, and the channel is created in
 * the constructor. A session comes from GetSession and is then passed to each query. Only some
 * queries first pass the "AppleIosQuery"/"List" permission check.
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
    /// Each member forwards its arguments to Channel unchanged and returns whatever the remote side
    /// sends back.
    /// </summary>
    public class AppleGSXQueryServiceProxy : ClientBase<IAppleGSXQueryService>, IAppleGSXQueryService
    {
        private const string serviceName = "AppleGSXQueryService";

        /// <summary>
        /// The base address and service name are concatenated with no separator between them, and
        /// serviceName must also name a client endpoint in the WCF config. Reading Channel creates
        /// the channel at construction time.
        /// </summary>
        public AppleGSXQueryServiceProxy()
            : base(serviceName, ClientConfig.Instance().AppleGSXRemoteAddress + serviceName)
        {
            ((ICommunicationObject)Channel).Faulted += new System.EventHandler(Proxy_Faulted);
        }

        private void Proxy_Faulted(object sender, System.EventArgs e)
        {
        } 
        /// <summary>
        /// Unchecked, like the same method in the other proxies, because a session is needed before
        /// any checked call can be made.
        /// </summary>
        public AppleSessonInfo GetSession(string MacAddress, int EmployeeID)
        {
            return Channel.GetSession(MacAddress, EmployeeID);
        }
        /// <summary>
        /// Only this method, WebIPhoneWarrantyStatusQuery, the diagnostic-details and
        /// repair-history queries and FetchIOSActivationDetails check "AppleIosQuery"/"List". The
        /// check runs before the remote call, so a failed check sends no request.
        /// </summary>
        public iphoneWarrantyStatusInfo IPhoneWarrantyStatusQuery(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber, string ImeiNumber)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleIosQuery", "List");

            return Channel.IPhoneWarrantyStatusQuery(_AppleSessonInfo, EmployeeID, SerialNumber, ImeiNumber);
        }

        public iphoneWarrantyStatusInfo WebIPhoneWarrantyStatusQuery(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber, string ImeiNumber)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleIosQuery", "List");

            return Channel.WebIPhoneWarrantyStatusQuery(_AppleSessonInfo, EmployeeID, SerialNumber, ImeiNumber);
        }

        /// <summary>
        /// These two warranty variants have no permission check, unlike the two above, even though
        /// they return warranty data.
        /// </summary>
        public iphoneWarrantyStatusInfo IPhoneWarrantyStatusQueryTwo(AppleSessonInfo _AppleSessonInfo, int EmployeeID, unitDetail unitDetail)
        {
            return Channel.IPhoneWarrantyStatusQueryTwo(_AppleSessonInfo, EmployeeID, unitDetail);
        }

        /// <summary>
        /// Returns a combined query pack for a serial number alone, with no IMEI and no access
        /// check.
        /// </summary>
        public iphoneQueryPackInfo WarrantyStatusQueryThree(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber)
        {
            return Channel.WarrantyStatusQueryThree(_AppleSessonInfo, EmployeeID, SerialNumber);
        }

        public IList<DiagnosticDetailsResponseDataInfo> IPhoneDiagnosticDetailsQuery(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber, string ImeiNumber)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleIosQuery", "List");

            return Channel.IPhoneDiagnosticDetailsQuery(_AppleSessonInfo, EmployeeID, SerialNumber, ImeiNumber);
        }
        public IList<lookupResponseDate> IPhoneRepairHistoryQuery(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string SerialNumber, string ImeiNumber)
        {
            AccessControllerFactory.CreateAccessController().CheckAcl("AppleIosQuery", "List");

            return Channel.IPhoneRepairHistoryQuery(_AppleSessonInfo, EmployeeID, SerialNumber, ImeiNumber);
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
            return Channel.GetComptiaCodeGroupDictionaryInfo(_AppleSessonInfo, EmployeeID);
        }



        /// <summary>
        /// This lookup and fetchQuestions below are forwarded without any access check.
        /// </summary>
        public orderDetails StockingOrderDetailsLookup(AppleSessonInfo _AppleSessonInfo, int EmployeeID, string orderConfirmationNumber)
        {
            return Channel.StockingOrderDetailsLookup(_AppleSessonInfo, EmployeeID, orderConfirmationNumber);
        }

        public IList<fetchQuestionsDetails> fetchQuestions(AppleSessonInfo _AppleSessonInfo, int EmployeeID, questionsRequestData questionsRequestData)
        {
            return Channel.fetchQuestions(_AppleSessonInfo, EmployeeID, questionsRequestData);
        }
    }
}
